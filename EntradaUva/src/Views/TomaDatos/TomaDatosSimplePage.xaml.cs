/*
 * Code-behind for a compiled XAML page deriving from ViewBase; its constructor only builds the
 * markup-declared content.
 */
using Rendara.XamarinViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.TomaDatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TomaDatosSimplePage : ViewBase
    {
        public TomaDatosSimplePage()
        {
            InitializeComponent();
        }
    }
}
