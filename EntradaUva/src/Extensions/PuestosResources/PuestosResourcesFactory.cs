/*
 * Maps each TipoPuestoEnum value to the icon, display text and view-model type for that station,
 * using three dictionaries keyed by the same six values. The icon path looks up a resource key,
 * casts the result to FileImageSource and hands it to ImageResourceApp.GetImage, which loads it
 * from the assembly's embedded resources. Every getter returns null for an enum value missing from
 * its dictionary, so callers must handle null when new values are added.
 */
using EntradaUva.Extensions.Resource;
using EntradaUva.Models.Enumerados;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Analizador;
using EntradaUva.ViewModels.Descargas;
using EntradaUva.ViewModels.Peso;
using EntradaUva.ViewModels.TomaDatos;
using EntradaUva.ViewModels.Turnos;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace EntradaUva.Extensions.PuestosResources
{
    public class PuestosResourcesFactory
    {
        /// <summary>
        /// Values are resource keys, not image names; GetImageSource resolves them through
        /// ResourceHelper before loading.
        /// </summary>
        readonly Dictionary<TipoPuestoEnum, string> _iconDictionary = new Dictionary<TipoPuestoEnum, string>()
        {
            { TipoPuestoEnum.Turno, "TurnosBlanco" },
            { TipoPuestoEnum.TomaDatos, "TomaDatosBlanco" },
            { TipoPuestoEnum.Peso, "PesoBlanco" },
            { TipoPuestoEnum.Analitica, "AnaliticasBlanco" },
            { TipoPuestoEnum.Descarga, "DescargasBlanco" },
            { TipoPuestoEnum.Tara, "TaraBlanco" }
        };
        /// <summary>
        /// Field initializers read AppResource when the factory is constructed, so texts stay in
        /// the culture active at that moment.
        /// </summary>
        readonly Dictionary<TipoPuestoEnum, string> _textDictionary = new Dictionary<TipoPuestoEnum, string>()
        {
            { TipoPuestoEnum.Turno, AppResource.puesto_turno},
            { TipoPuestoEnum.TomaDatos, AppResource.puesto_tomadatos },
            { TipoPuestoEnum.Peso, AppResource.puesto_peso },
            { TipoPuestoEnum.Analitica, AppResource.puesto_analítica },
            { TipoPuestoEnum.Descarga, AppResource.puesto_descarga },
            { TipoPuestoEnum.Tara, AppResource.puesto_Tara }
        };
        /// <summary>
        /// Types only, not instances; creating the view model is left to the caller.
        /// </summary>
        readonly Dictionary<TipoPuestoEnum, Type> _vmDictionary = new Dictionary<TipoPuestoEnum, Type>()
        {
            { TipoPuestoEnum.Turno, typeof(TurnosUvaViewModel) },
            { TipoPuestoEnum.TomaDatos, typeof(TomaDatosViewModel) },
            { TipoPuestoEnum.Peso, typeof(PesoBrutoViewModel) },
            { TipoPuestoEnum.Analitica, typeof(AnalizadorViewModel)  },
            { TipoPuestoEnum.Descarga, typeof(DescargaViewModel) },
            { TipoPuestoEnum.Tara, typeof(PesoTaraViewModel) }
        };


        public ImageSource GetImageSource(TipoPuestoEnum tipo)
        {
            ResourceHelper resource = new ResourceHelper();

            // A key with no icon entry falls through to null rather than throwing.
            if (_iconDictionary.ContainsKey(tipo))
            {
                // The cast throws InvalidCastException if the resource is not a FileImageSource;
                // FileImageSource converts implicitly to its File string, which is then used as
                // the embedded-resource name.
                return Extensions.ImageResource.ImageResourceApp.GetImage
                    ((FileImageSource)resource.GetResourceValue(_iconDictionary[tipo]));
            }

            return null;
        }

        /// <summary>
        /// Returns the localized station name captured at construction, or null for an unmapped
        /// type.
        /// </summary>
        public string GetText(TipoPuestoEnum tipo)
        {
            if (_textDictionary.ContainsKey(tipo))
            {
                return _textDictionary[tipo];
            }

            return null;
        }

        /// <summary>
        /// Returns the view-model type for the station, or null when the type is not mapped.
        /// </summary>
        public Type GetViewModel(TipoPuestoEnum tipo)
        {
            if (_vmDictionary.ContainsKey(tipo))
            {
                return _vmDictionary[tipo];
            }

            return null;
        }
    }
}
