/*
 * Filters TipoImpuesto records by name, with adding new entries turned off.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.TiposImpuesto;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorTipoImpuestoViewModel : BuscadorBaseViewModel<TipoImpuesto, TipoImpuestoViewModel>
    {
        public override bool VisibleAddLinea => false;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string Alert => AppResource.Informacion;
        protected override string OkLabel => AppResource.Aceptar;
        protected override string CancelLabel => AppResource.Cancelar;

        protected override List<TipoImpuesto> FindAllItems(string textoBuscado)
        {
            return Items.FindAll(o =>
            ContainsNombre(o));
        }
        private bool ContainsNombre(TipoImpuesto tipoImpuesto)
        {
            // A tax type with no Nombre matches only an empty search text, so it disappears once
            // the user types anything.
            if (string.IsNullOrEmpty(tipoImpuesto.Nombre))
            {
                return string.IsNullOrEmpty(TextoBuscado);
            }
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Matching uses trimmed, upper-case text with IgnoreNonSpace, so both exact names and
            // fragments match: "iva" finds "IVA REDUCIDO". An empty search text keeps every named
            // type.
            return tipoImpuesto.Nombre.ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || info.IndexOf(tipoImpuesto.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
    }
}
