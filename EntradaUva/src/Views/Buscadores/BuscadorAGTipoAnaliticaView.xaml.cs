/*
 * Code-behind for a XAML-compiled view that derives from BuscadorBaseView and adds nothing beyond
 * loading its markup.
 */
using Rendara.ControlsNuGet.Base.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorAGTipoAnaliticaView : BuscadorBaseView
    {
        public BuscadorAGTipoAnaliticaView()
        {
            // Builds the controls declared in the paired XAML file; without this call the view
            // shows none of them.
            InitializeComponent();
        }
    }
}
