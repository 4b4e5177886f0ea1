/*
 * Code-behind that only loads this view's compiled XAML on top of BuscadorBaseView.
 */
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BuscadorEstadosDocumentosView : Rendara.ControlsNuGet.Base.View.BuscadorBaseView
	{
		public BuscadorEstadosDocumentosView () 
		{
			// Named XAML controls stay null until this runs.
			InitializeComponent ();
		}

	}
}
