/*
 * Code-behind for another ViewBase page; its constructor only builds the compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.TomaDatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TomaDatosDispositivosPage : Rendara.XamarinViews.ViewBase
    {
        public TomaDatosDispositivosPage()
        {
            // Must run before any named control is used.
            InitializeComponent();
        }
    }
}
