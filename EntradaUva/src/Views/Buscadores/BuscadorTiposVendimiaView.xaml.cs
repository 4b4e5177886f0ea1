/*
 * Code-behind for a compiled XAML view deriving from BuscadorBaseView, which supplies all
 * behaviour beyond loading its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorTiposVendimiaView : Rendara.ControlsNuGet.Base.View.BuscadorBaseView
    {
        public BuscadorTiposVendimiaView()
        {
            // Builds the elements declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
