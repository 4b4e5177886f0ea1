/*
 * View whose behavior comes entirely from BuscadorBaseView; it adds only its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorTipoImpuestoView : Rendara.ControlsNuGet.Base.View.BuscadorBaseView
    {
        public BuscadorTipoImpuestoView()
        {
            // Builds the controls declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
