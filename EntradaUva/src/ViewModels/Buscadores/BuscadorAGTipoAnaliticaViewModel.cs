/*
 * Searches AGTipoAnalitica records by Nombre or Descripcion, with adding new entries turned off.
 * FindAllItems keeps any item that matches either field against the current TextoBuscado.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.AGTiposAnalitica;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorAGTipoAnaliticaViewModel : BuscadorBaseViewModel<AGTipoAnalitica, AGTipoAnaliticaViewModel>
    {
        #region Propiedades

        public override bool VisibleAddLinea => false;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string Alert => AppResource.Informacion;
        protected override string OkLabel => AppResource.Aceptar;
        protected override string CancelLabel => AppResource.Cancelar;

        #endregion

        protected override List<AGTipoAnalitica> FindAllItems(string textoBuscado)
        {

            // Returns null while Items is null, instead of throwing.
            return Items?.FindAll(o =>
            ContainsNombre(o) || ContainsDescripcion(o));
        }

        private bool ContainsNombre(AGTipoAnalitica tipoAnalitica)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Matches on equality or on accent-insensitive containment of the trimmed, upper-cased
            // name. An empty search text matches every item.
            return tipoAnalitica.Nombre.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || info.IndexOf(tipoAnalitica.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
        private bool ContainsDescripcion(AGTipoAnalitica tipoAnalitica)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Items without a Descripcion can be found only through their Nombre.
            return !string.IsNullOrEmpty(tipoAnalitica.Descripcion) && info.IndexOf(tipoAnalitica.Descripcion.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
    }

    
}
