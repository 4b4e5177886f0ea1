/*
 * Code-behind for a XAML view built on BuscadorBaseView; its constructor only loads the compiled
 * markup.
 */
using Rendara.ControlsNuGet.Base.View;
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Extensions.Translate;
using EntradaUva.Views.Parcelas;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorParcelasView : BuscadorBaseView
    {
        public BuscadorParcelasView()
        {
            // Builds the controls declared in the paired XAML, so named elements stay null until
            // this runs.
            InitializeComponent();
        }
    }
}
