/*
 * Code-behind for a compiled XAML view whose constructor only loads its markup.
 */
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BuscadorSeriesTurnoUvaView
	{
		public BuscadorSeriesTurnoUvaView ()
		{
			InitializeComponent ();
		}
	}
}
