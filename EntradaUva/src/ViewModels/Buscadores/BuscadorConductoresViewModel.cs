/*
 * Searches Conductor records by RazonSocial or Cif, with adding new entries enabled. Both fields
 * use the same trimmed, upper-case, accent-insensitive containment test, and a driver is kept when
 * either field matches.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Conductores;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorConductoresViewModel : BuscadorBaseViewModel<Conductor, ConductoresViewModel>
    {
        public override bool VisibleAddLinea => true;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string Alert => AppResource.Informacion;
        protected override string OkLabel => AppResource.Aceptar;
        protected override string CancelLabel => AppResource.Cancelar;

        protected override List<Conductor> FindAllItems(string textoBuscado)
        {
            return Items.FindAll(o =>
            ContainsNombre(o) || ContainsCif(o));
        }
        private bool ContainsNombre(Conductor conductor)
        {
            // A driver without RazonSocial matches only while the search text is empty, which
            // keeps such rows visible before the user types.
            if (string.IsNullOrEmpty(conductor.RazonSocial))
            {
                return string.IsNullOrEmpty(TextoBuscado);
            }
            var info = CultureInfo.InvariantCulture.CompareInfo;
            return conductor.RazonSocial.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || info.IndexOf(conductor.RazonSocial.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
        private bool ContainsCif(Conductor conductor)
        {
            // The same empty-field rule applies to Cif, so a driver lacking both fields drops out
            // as soon as any text is entered.
            if (string.IsNullOrEmpty(conductor.Cif))
            {
                return string.IsNullOrEmpty(TextoBuscado);
            }
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Partial identifiers match, so "B12" finds "B12345678".
            return !string.IsNullOrEmpty(conductor.Cif) && info.IndexOf(conductor.Cif.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
    }
}
