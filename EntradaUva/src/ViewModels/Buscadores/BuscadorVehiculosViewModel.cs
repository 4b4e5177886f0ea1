/*
 * Filters the loaded vehicles by the current search text. A vehicle is kept when its type or its
 * Matricula contains that text after upper-casing and trimming, with accents ignored under the
 * invariant culture. The add-line action is shown on this screen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Vehiculos;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorVehiculosViewModel : BuscadorBaseViewModel<Vehiculo, VehiculosViewModel>
    {
        public override bool VisibleAddLinea => true;

        protected override string ResultsNotFound => AppResource.ResultsNotFound;

        protected override string Alert => AppResource.Informacion;

        protected override string OkLabel => AppResource.Aceptar;

        protected override string CancelLabel => AppResource.Cancelar;

        /// <summary>
        /// Realiza la busqueda de los vehiculos mediante el texto introducido en la caja de texto
        /// </summary>
        protected override List<Vehiculo> FindAllItems(string textoBuscado)
        {
            // When the search text is empty, every vehicle is kept: a missing field matches empty
            // text, and IndexOf finds an empty string at index 0.
            return Items.FindAll(o => ContainsTipoVehiculo(o) || ContainsMatricula(o));
        }

        private bool ContainsTipoVehiculo(Vehiculo vehiculo)
        {
            // A vehicle without a type passes this check only while the search text is empty.
            if (string.IsNullOrEmpty(vehiculo.TipoVehiculo))
            {
                return string.IsNullOrEmpty(TextoBuscado);
            }

            CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;

            // Types also match by substring, so search "cam" matches type "Camion".
            return vehiculo.TipoVehiculo.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || compare.IndexOf(vehiculo.TipoVehiculo.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1; ;
        }

        private bool ContainsMatricula(Vehiculo vehiculo)
        {
            if (string.IsNullOrEmpty(vehiculo.Matricula))
            {
                // A vehicle without a Matricula matches only an empty search.
                return string.IsNullOrEmpty(TextoBuscado);
            }

            CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;




            // Plates match by substring after trimming, so search " 34a " becomes "34A" and
            // matches plate "1234ABC" at index 2.
            return !string.IsNullOrEmpty(vehiculo.Matricula) && compare.IndexOf(vehiculo.Matricula.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }


    }
}
