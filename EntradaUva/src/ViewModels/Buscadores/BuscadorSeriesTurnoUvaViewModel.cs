/*
 * Searches SerieTurnoUva records by Nombre or Descripcion, with adding new entries enabled.
 * FindAllItems keeps a series when either field matches the search text.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.SeriesTurno;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorSeriesTurnoUvaViewModel : BuscadorBaseViewModel<SerieTurnoUva, SeriesTurnoUvaViewModel>
    {
        #region Propiedades

        public override bool VisibleAddLinea => true;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string Alert => AppResource.Informacion;
        protected override string OkLabel => AppResource.Aceptar;
        protected override string CancelLabel => AppResource.Cancelar;

        #endregion

        protected override List<SerieTurnoUva> FindAllItems(string textoBuscado)
        {

            // Returns null rather than throwing while Items has not been loaded.
            return Items?.FindAll(o =>
            ContainsNombre(o) || ContainsDescripcion(o));
        }

        private bool ContainsNombre(SerieTurnoUva serie)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Matches on equality or on accent-insensitive containment of the trimmed, upper-cased
            // name. An empty search text matches every series.
            return serie.Nombre.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || info.IndexOf(serie.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }

        private bool ContainsDescripcion(SerieTurnoUva serie)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // A series without a Descripcion can still be found through its Nombre.
            return !string.IsNullOrEmpty(serie.Descripcion) && info.IndexOf(serie.Descripcion.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
    }
}
