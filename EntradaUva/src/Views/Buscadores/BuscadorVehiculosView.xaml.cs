/*
 * Code-behind that takes its behaviour from BuscadorBaseView and adds only the loading of its
 * compiled XAML.
 */
using Rendara.ControlsNuGet.Base.View;
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Extensions.Translate;
using EntradaUva.Views.Vehiculos;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorVehiculosView : BuscadorBaseView
	{
		public BuscadorVehiculosView ()
		{
			// Builds the controls declared in the XAML; named elements stay null until this runs.
			InitializeComponent ();
		}
	}
}
