/*
 * Builds this page's controls at runtime by parsing the XAML resource tied to OpcionesUtilsPage
 * into the current instance.
 */
using Rendara.XamarinViews;
using EntradaUva.ViewModels.Opciones;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Opciones
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpcionesUtilsPage : ViewBase
    {
        private void __InitComponentRuntime()
        {
            // The type argument selects which embedded XAML is loaded.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(OpcionesUtilsPage));
        }
    }
}
