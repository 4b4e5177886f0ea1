/*
 * Code-behind for a XAML search view derived from BuscadorBaseView, compiled at build time, adding
 * no behavior.
 */
using Rendara.ControlsNuGet.Base.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorTransportistasView: BuscadorBaseView
    {
        public BuscadorTransportistasView ()
		{
			// Loads the controls declared in the matching XAML file.
			InitializeComponent ();
		}
	}
}
