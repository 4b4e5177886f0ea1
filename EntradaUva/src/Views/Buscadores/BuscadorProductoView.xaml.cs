/*
 * Code-behind for a search view built on BuscadorBaseView, with its layout defined in compiled
 * XAML.
 */
using Rendara.ControlsNuGet.Base.View;
using EntradaUva.Models;
using EntradaUva.Views.Productos;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorProductoView : BuscadorBaseView
    {
        public BuscadorProductoView()
        {
            // Loads the XAML layout; named elements from the markup are null until this call runs.
            InitializeComponent();
        }
    }
}
