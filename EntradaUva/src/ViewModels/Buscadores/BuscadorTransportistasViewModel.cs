/*
 * Filters the loaded carriers by the current search text. A carrier is kept when its name or its
 * Cif contains that text, compared upper-cased, trimmed and with accents ignored under the
 * invariant culture.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Transportistas;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorTransportistasViewModel : BuscadorBaseViewModel<Transportista, TransportistasViewModel>
    {

        /// <summary>
        /// Realiza la busqueda de los transportistas mediante el texto introducido en la caja de texto
        /// </summary>
        protected override List<Transportista> FindAllItems(string textoBuscado)
        {
            // When the search text is empty, every carrier is kept: a missing field matches empty
            // text, and IndexOf finds an empty string at index 0.
            return Items.FindAll(o => ContainsNombre(o) || ContainsCif(o));
        }

        private bool ContainsCif(Transportista transportista)
        {
            if (string.IsNullOrEmpty(transportista.Cif))
            {
                // A carrier without a Cif passes this check only while the search text is empty.
                return string.IsNullOrEmpty(TextoBuscado);
            }

            CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;

            // A partial Cif is enough: search "b12" matches Cif "B1234" because IndexOf returns 0.
            return transportista.Cif.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || compare.IndexOf(transportista.Cif.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1; ;
        }

        private bool ContainsNombre(Transportista transportista)
        {
            // Names follow the same rule, so a carrier without a name still matches an empty
            // search.
            if(string.IsNullOrEmpty(transportista.Nombre))
            {
                return string.IsNullOrEmpty(TextoBuscado);
            }

            CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;

            
            return transportista.Nombre.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || compare.IndexOf(transportista.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1; ;
        }
    }
}
