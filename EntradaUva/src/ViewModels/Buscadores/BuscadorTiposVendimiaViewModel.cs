/*
 * Filters the loaded harvest types by the current search text. A type is kept when its code or its
 * name contains that text, with both sides upper-cased, trimmed and compared under the invariant
 * culture with accents ignored. An empty search text matches every type.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.TiposVendimia;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorTiposVendimiaViewModel : BuscadorBaseViewModel<AGTipoVendimia, TiposVendimiaViewModel>
    {
        public override bool VisibleAddLinea => false;

        protected override string ResultsNotFound => AppResource.ResultsNotFound;

        protected override string Alert => AppResource.Informacion;

        protected override string OkLabel => AppResource.Aceptar;

        protected override string CancelLabel => AppResource.Cancelar;

        /// <summary>
        /// Realiza la busqueda de los tipos de vendimia mediante el texto introducido en la caja de texto
        /// </summary>
        protected override List<AGTipoVendimia> FindAllItems(string textoBuscado)
        {
            // Matching reads the TextoBuscado property, not the argument, and keeps a type when
            // its code check or its name check passes.
            return Items.FindAll(o => ContainsCodigo(o) || ContainsNombre(o));
        }

        private bool ContainsCodigo(AGTipoVendimia tipoVendimia)
        {
            // A type without a code passes this check only while the search text is also empty.
            if (string.IsNullOrEmpty(tipoVendimia.Codigo))
            {
                return string.IsNullOrEmpty(TextoBuscado);
            }


            CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;

            // IndexOf finds the text anywhere in the code, so code " ab12 " matches search "b1"
            // because "B1" occurs at index 1 of "AB12".
            return tipoVendimia.Codigo.ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || compare.IndexOf(tipoVendimia.Codigo.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }

        private bool ContainsNombre(AGTipoVendimia tipoVendimia)
        {
            if (string.IsNullOrEmpty(tipoVendimia.Nombre))
            {
                return string.IsNullOrEmpty(TextoBuscado);
            }

            CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;

            // Names match by substring only, so "Rosado" matches "ros", and an accented name also
            // matches the same text typed without accents.
            return !string.IsNullOrEmpty(tipoVendimia.Nombre) && compare.IndexOf(tipoVendimia.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
    }
}
