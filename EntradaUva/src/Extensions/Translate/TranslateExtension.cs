using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Multilingual;

namespace EntradaUva.Extensions.Translate
{
    /// <summary>
    /// Define la estructura de la extensión de XAML que permite aplicar
    /// recursos para la traducción de forma automática
    /// </summary>
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        /// <summary>
        /// Must match the namespace and file name of the embedded .resx, or every lookup will fail.
        /// </summary>
        private const string ResourceId = "EntradaUva.Resources.AppResource";

        /// <summary>
        /// Built on first use and then shared by every instance of the extension.
        /// </summary>
        private static readonly Lazy<ResourceManager> resmgr
          = new Lazy<ResourceManager>(
             () => new ResourceManager(
                 ResourceId,
                 typeof(TranslateExtension).GetTypeInfo().Assembly));

        /// <summary>
        /// Obtiene o establece el texto de la traducción
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Aplica el recurso
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <returns></returns>
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A missing key gives an empty string, not an error, so XAML without Text still loads.
            if (Text == null)
            {
                return "";
            } 
            //Aplica el recurso respecto a la cultura (Español/Ingles) definida en 
            //la aplicación
            CultureInfo culture = CrossMultilingual.Current.CurrentCultureInfo;
            // ResourceManager falls back to the neutral resources when the culture has no entry,
            // so null means the key exists in no file.
            var translation = resmgr.Value.GetString(Text, culture);
            if (translation == null)
            {
                // An unknown key throws while the page loads, so misspelt keys are caught early
                // and do not show blank text.
                throw new ArgumentException(
                    String.Format("Key '{0}' was not found in resources '{1}' for culture '{2}'.",
                                  Text, ResourceId, culture.Name), 
                    nameof(Text));
            }
            return translation;
        }
    }
}
