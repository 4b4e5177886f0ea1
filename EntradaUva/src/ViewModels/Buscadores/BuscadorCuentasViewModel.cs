/*
 * Lists only active Cuenta records, loaded without child relations and ordered by Nombre, and
 * searches them through their Busqueda field.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Cuentas;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorCuentasViewModel : BuscadorBaseViewModel<Cuenta, CuentaViewModel>
    {
        protected override string Alert => AppResource.Alerta;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string OkLabel => AppResource.OkLabel;
        protected override string CancelLabel => AppResource.CancelLabel;
        protected override bool LoadItemsWithChildren => false;
        protected override Expression<Func<Cuenta, string>> OrderLoadItems => o => o.Nombre;

        protected async override Task InitLineasAsync()
        {

            // This filter is set before the base load is called, so it is already in place when
            // that load runs. Only an Estado equal to EstadosCuenta.Activo passes.
            FilterLoadItems = o => o.Estado == (int)EstadosCuenta.Activo;
            await base.InitLineasAsync();
        }


        protected override List<Cuenta> FindAllItems(string textoBuscado)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // An account whose Busqueda is null never matches, even when the search text is empty.
            return Items.FindAll(o =>
            o.Busqueda != null && info.IndexOf(o.Busqueda.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1);
        }
    }
}
