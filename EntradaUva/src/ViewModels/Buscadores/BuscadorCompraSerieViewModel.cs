/*
 * Lets the user pick a CompraSerie by its number or its name.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Series;
using System.Collections.Generic;
using System.Globalization;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorCompraSerieViewModel : BuscadorBaseViewModel<CompraSerie, CompraSerieViewModel>
    {
        protected override string Alert => AppResource.Alerta;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string OkLabel => AppResource.OkLabel;
        protected override string CancelLabel => AppResource.CancelLabel;

        protected override List<CompraSerie> FindAllItems(string textoBuscado)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Numero must equal the whole search text, while Nombre only has to contain it.
            // Searching "1" finds series number 1 but not 10, unless "1" appears in that series'
            // name.
            return Items.FindAll(a =>
            a.Numero.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() ||
            info.IndexOf(a.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1);
        }
    }
}
