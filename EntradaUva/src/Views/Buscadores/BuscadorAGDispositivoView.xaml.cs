/*
 * Code-behind for a XAML view deriving from BuscadorBaseView, whose markup is compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rendara.ControlsNuGet.Base.View;
using EntradaUva.Extensions.ImageResource;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorAGDispositivoView : BuscadorBaseView
    {
        public BuscadorAGDispositivoView()
        {
            // Loads the paired XAML markup; its named elements stay null until this call.
            InitializeComponent();
        }
    }
}
