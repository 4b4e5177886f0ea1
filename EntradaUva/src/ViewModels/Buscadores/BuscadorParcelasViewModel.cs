/*
 * Offers the AGParcela records linked to one Cuenta, searched by Paraje. The three-argument
 * InitAsync takes the account from its parameter. InitLineasAsync then loads that account's
 * CuentaAGParcela link rows without calling the base load, and maps each row to its parcel.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Parcelas;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorParcelasViewModel : BuscadorBaseViewModel<AGParcela, ParcelasViewModel>
    {
        /// <summary>
        /// Set only by the three-argument InitAsync, and read through _cuenta.Id in
        /// InitLineasAsync. The account must therefore arrive as that overload's parameter before
        /// the lines load.
        /// </summary>
        private Cuenta _cuenta;

        public override bool VisibleAddLinea => false;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string Alert => AppResource.Informacion;
        protected override string OkLabel => AppResource.Aceptar;
        protected override string CancelLabel => AppResource.Cancelar;

        protected override List<AGParcela> FindAllItems(string textoBuscado)
        {

            return Items?.FindAll(o =>
            ContainsParaje(o));
        }

        private bool ContainsParaje(AGParcela parcela)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Matches on equality or on accent-insensitive containment of the trimmed, upper-cased
            // Paraje. An empty search text matches every parcel.
            return parcela.Paraje.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || info.IndexOf(parcela.Paraje.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }


        public override Task InitAsync(object navigationData, object parameter, string mensaje)
        {
            if (parameter is Cuenta cuenta)
            {
                _cuenta = cuenta;
            }

            return base.InitAsync(navigationData, parameter, mensaje);
        }

        protected override async Task InitLineasAsync()
        {
            var items = await SqliteService.GetItemsWithChildrenAsync<CuentaAGParcela>(o => o.IdCuenta == _cuenta.Id, false);
            // A null query result leaves Items null and ItemsFiltrados an empty list. Otherwise
            // ItemsFiltrados is a separate copy, so narrowing it does not change Items.
            Items = items != null ? items.Select(o => o.AGParcela).ToList() : null;
            ItemsFiltrados = Items != null ? new List<AGParcela>(Items) : new List<AGParcela>();


        }
    }
}
