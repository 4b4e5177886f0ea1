/*
 * Filters Almacen records by Codigo or Descripcion, with adding new entries turned off. Matching
 * is on trimmed, upper-case text and ignores accents.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Almacenes;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorAlmacenViewModel : BuscadorBaseViewModel<Almacen, AlmacenViewModel>
    {
        public override bool VisibleAddLinea => false;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string Alert => AppResource.Informacion;
        protected override string OkLabel => AppResource.Aceptar;
        protected override string CancelLabel => AppResource.Cancelar;

        protected override List<Almacen> FindAllItems(string textoBuscado)
        {
            return Items.FindAll(o =>
            ContainsCodigo(o) || ContainsDescripcion(o));
        }
        private bool ContainsCodigo(Almacen almacen)
        {
            // An item with no Codigo matches only while the search text is empty, so blank codes
            // stay listed until the user types.
            if (string.IsNullOrEmpty(almacen.Codigo))
            {
                return string.IsNullOrEmpty(TextoBuscado);

            }
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Example: a search of " lm2 " becomes "LM2", which is found inside the code "ALM2".
            return almacen.Codigo.ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || info.IndexOf(almacen.Codigo.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }

        private bool ContainsDescripcion(Almacen almacen)
        {
            if (string.IsNullOrEmpty(almacen.Descripcion))
            {
                // An empty Descripcion follows the same rule, so an item lacking both fields drops
                // out once any text is entered.
                return string.IsNullOrEmpty(TextoBuscado);
            }
            var info = CultureInfo.InvariantCulture.CompareInfo;
            return !string.IsNullOrEmpty(almacen.Descripcion) && info.IndexOf(almacen.Descripcion.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
    }
}
