/*
 * Code-behind for a XAML view derived from BuscadorBaseView, with its markup compiled at build
 * time.
 */
using Rendara.ControlsNuGet.Base.View;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorAGDestinoDescargaView : BuscadorBaseView
    {

        public BuscadorAGDestinoDescargaView()
        {
            // Creates the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
