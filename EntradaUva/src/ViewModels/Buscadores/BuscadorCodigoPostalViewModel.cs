/*
 * Finds postal codes whose code text or city contains the search text, ignoring case, surrounding
 * spaces and accents.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.CodigoPostales;
using System.Collections.Generic;
using System.Globalization;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorCodigoPostalViewModel : BuscadorBaseViewModel<CodigoPostal, CodigoPostalViewModel>
    {
        protected override string Alert => AppResource.Alerta;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string OkLabel => AppResource.OkLabel;
        protected override string CancelLabel => AppResource.CancelLabel;

        protected override List<CodigoPostal> FindAllItems(string textoBuscado)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Codigo is turned into text first, so a partial entry such as "280" finds code 28001.
            // The city "Ávila" is also found by "avila".
            return Items.FindAll(a =>
            info.IndexOf(a.Codigo.ToString().ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1 ||
            info.IndexOf(a.Ciudad.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1);
        }
    }
}
