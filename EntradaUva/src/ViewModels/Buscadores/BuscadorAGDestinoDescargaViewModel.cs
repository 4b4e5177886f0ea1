/*
 * Filters discharge destinations for a search screen, keeping each item whose name or description
 * contains the TextoBuscado text. FindAllItems runs the name check first and the description check
 * only when the name does not match. Both checks upper-case and trim each side, then run an
 * invariant-culture substring search with IgnoreNonSpace, so accent marks are ignored.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Descargas;
using System.Collections.Generic;
using System.Globalization;
namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorAGDestinoDescargaViewModel : BuscadorBaseViewModel<AGDestinoDescarga, AGDestinoDescargaViewModel>
    {
        public override bool VisibleAddLinea => true;

        protected override string ResultsNotFound => AppResource.ResultsNotFound;

        protected override string Alert => AppResource.Informacion;

        protected override string OkLabel => AppResource.Aceptar;

        protected override string CancelLabel => AppResource.Cancelar;

        protected override List<AGDestinoDescarga> FindAllItems(string textoBuscado)
        {
            // Yields null when Items is null; otherwise a new list, which is empty when nothing
            // matches.
            return Items?.FindAll(o =>
                ContainsNombre(o) ||
                ContainsDescripcion(o)
                );
        }


        private bool ContainsNombre(AGDestinoDescarga destino)
        {
            CompareInfo myComp = CultureInfo.InvariantCulture.CompareInfo;

            // The exact-equality test is also covered by the IndexOf search that follows.
            return destino.Nombre.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() ||
                myComp.IndexOf(destino.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;

        }

        private bool ContainsDescripcion(AGDestinoDescarga destino)
        {
            CompareInfo myComp = CultureInfo.InvariantCulture.CompareInfo;

            // Destinations with no description fail this check instead of passing a null to
            // IndexOf.
            return !string.IsNullOrEmpty(destino.Descripcion) 
                && myComp.IndexOf(destino.Descripcion.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;

        }
    }
}
