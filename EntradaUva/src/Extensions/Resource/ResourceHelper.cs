using Xamarin.Forms;

namespace EntradaUva.Extensions.Resource
{
    public class ResourceHelper
    {
        /// <summary>
        /// Looks up an application-level resource by key. It returns null when the key is absent
        /// and does not throw.
        /// </summary>
        public object GetResourceValue(string keyName)
        {
            //Aplica los recursos de la aplicación a nivel presentación (vista).
            //En estos recursos aplicados al estar aplicados a nivel de aplicación
            //son comunes a todas las plataformas

            //Se aplican, por ejemplo, los estilos de los controles.

            //También pueden aplicarse otros recursos diferentes de estilo
            object value;
            Application.Current.Resources.TryGetValue(keyName, out value);
            return value;
        }
    }
}
