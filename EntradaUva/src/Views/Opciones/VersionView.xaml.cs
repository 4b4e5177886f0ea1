/*
 * Code-behind for a popup page whose XAML layout is compiled ahead of time; its constructor just
 * loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using EntradaUva.Extensions.Translate;
using Rg.Plugins.Popup.Pages;
using EntradaUva.Helpers;
using Xamarin.Essentials;
using EntradaUva.Extensions.ImageResource;
using Plugin.DeviceInfo;

namespace EntradaUva.Views.Opciones
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VersionView : PopupPage
    {
        public VersionView()
        {
            // Builds the controls declared in the XAML, so they exist before any other code
            // touches them.
            InitializeComponent();
        }
    }
}
