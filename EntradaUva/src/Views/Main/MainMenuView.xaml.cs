/*
 * Builds the main menu page from its XAML, then hands the loaded content to the base view.
 */
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Extensions.Translate;
using EntradaUva.Views.Main.Templates;

using Xamarin.Forms;
using Rendara.XamarinViews;

namespace EntradaUva.Views.Main
{
	public partial class MainMenuView : ViewBase
	{
		public MainMenuView()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because Content is only set once the XAML has
			// loaded.
			CreateBaseControls(Content);
		}
	}
}
