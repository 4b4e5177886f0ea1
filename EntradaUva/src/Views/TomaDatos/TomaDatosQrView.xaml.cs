/*
 * Code-behind for a XAML view compiled at build time, with no logic beyond loading its markup.
 */
using EntradaUva.ViewModels.TomaDatos;
using Xamarin.Forms.Xaml;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace EntradaUva.Views.TomaDatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TomaDatosQrView
    {
        public TomaDatosQrView()
        {
            InitializeComponent();
        }
    }
}
