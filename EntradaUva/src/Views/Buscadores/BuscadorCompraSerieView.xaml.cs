/*
 * Code-behind for a search page built on BuscadorBaseView; constructing it only loads the page's
 * XAML.
 */
using System.CodeDom.Compiler;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using EntradaUva.Views.ComprasSerie;
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Extensions.Translate;
using SearchBarDetailPage = Rendara.ControlsNuGet.Base.View.BuscadorBaseView;

 
namespace EntradaUva.Views.Buscadores
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BuscadorCompraSerieView : SearchBarDetailPage
	{	
      public BuscadorCompraSerieView ()
		{
        // Builds the controls declared in the XAML; the page's named elements stay null until this
        // runs.
        this.InitializeComponent ();
      }
	}
}
