using Xamarin.Forms.Xaml;

namespace Rendara.ResourceDictionary
{
    /// <summary>
    /// Diccionario de estilos comun de las apps: colores corporativos (azul y blanco), tamanos de
    /// letra y estilos ModoOscuro* que siguen el tema claro u oscuro del dispositivo. Se mezcla en
    /// los recursos de la aplicacion.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RendaraStyle : Xamarin.Forms.ResourceDictionary
    {
        public RendaraStyle()
        {
            InitializeComponent();
        }
    }
}
