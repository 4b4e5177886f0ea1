/*
 * Searches Persona records by number, name or tax identifier.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Personas;
using System.Collections.Generic;
using System.Globalization;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorPersonaViewModel : BuscadorBaseViewModel<Persona, PersonaViewModel>
    {
        protected override string Alert => AppResource.Alerta;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string OkLabel => AppResource.OkLabel;
        protected override string CancelLabel => AppResource.CancelLabel;

        protected override List<Persona> FindAllItems(string textoBuscado)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Numero must equal the whole trimmed search text, while Nombre and Nif only need to
            // contain it, ignoring accents. A person without a Nif is matched by the other two
            // fields alone. Searching "7" finds number 7 but not 17, unless the name or Nif
            // contains a 7.
            return Items.FindAll(a =>
            a.Numero.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() ||
            info.IndexOf(a.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1 || (a.Nif != null && info.IndexOf(a.Nif.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1));
        }
    }
}
