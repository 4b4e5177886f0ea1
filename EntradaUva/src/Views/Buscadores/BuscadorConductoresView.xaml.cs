/*
 * Declares a view built on BuscadorBaseView whose layout comes from its build-time compiled XAML,
 * loaded in the constructor.
 */
using Xamarin.Forms.Xaml;
using EntradaUva.Views.Conductores;
using EntradaUva.ViewModels;
using EntradaUva.Extensions.Translate;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorConductoresView : Rendara.ControlsNuGet.Base.View.BuscadorBaseView
    {
        public BuscadorConductoresView()
        {
            // Creates the controls declared in the paired XAML; fields for named elements stay
            // null until this runs.
            InitializeComponent();
        }
    }
}
