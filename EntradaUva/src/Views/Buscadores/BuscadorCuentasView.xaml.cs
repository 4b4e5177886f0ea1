/*
 * A compiled XAML search view deriving from BuscadorBaseView, whose constructor builds its markup.
 */
using Rendara.ControlsNuGet.Base.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorCuentasView : BuscadorBaseView
    {
        public BuscadorCuentasView()
        {
            // The XAML's named controls stay null until this call.
            InitializeComponent();
        }
    }
}
