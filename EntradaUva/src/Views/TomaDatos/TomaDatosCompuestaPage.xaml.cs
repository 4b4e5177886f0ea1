/*
 * Code-behind whose only work is loading this page's build-time-compiled XAML, on a ViewBase base.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.TomaDatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TomaDatosCompuestaPage : Rendara.XamarinViews.ViewBase
    {
        public TomaDatosCompuestaPage()
        {
            // Named XAML controls stay null until this runs.
            InitializeComponent();
        }
    }
}
