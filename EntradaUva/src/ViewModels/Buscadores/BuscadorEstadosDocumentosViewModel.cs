/*
 * Filters EstadoDocumento records by name, with adding new entries turned off. Matching uses
 * trimmed, upper-case, accent-insensitive text.
 */
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.EstadosDocumentos;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorEstadosDocumentosViewModel : BuscadorBaseViewModel<EstadoDocumento, EstadosDocumentosViewModel>
    {
        
        #region Propiedades
        
        public override bool VisibleAddLinea => false;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string Alert => AppResource.Informacion;
        protected override string OkLabel => AppResource.Aceptar;
        protected override string CancelLabel => AppResource.Cancelar;
        #endregion

        protected override List<EstadoDocumento> FindAllItems(string textoBuscado)
        {
            return Items.FindAll(o =>
            ContainsNombre(o));
        }
        private bool ContainsNombre(EstadoDocumento estado)
        {
            // A state with no Nombre matches only an empty search text, so it stays listed until
            // the user starts typing.
            if (string.IsNullOrEmpty(estado.Nombre))
            {
                return string.IsNullOrEmpty(TextoBuscado);
            }
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // The name matches when it equals or contains the search text. IgnoreNonSpace lets
            // "anulacion" find "ANULACIÓN", and an empty search text matches every named state.
            return estado.Nombre.ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || info.IndexOf(estado.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
    }
}
