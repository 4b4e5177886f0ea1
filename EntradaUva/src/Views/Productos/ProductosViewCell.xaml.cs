/*
 * Code-behind for a Xamarin.Forms cell whose whole layout comes from its XAML, compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Productos
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProductosViewCell : ViewCell
	{
		public ProductosViewCell ()
            => InitializeComponent ();
    }
}
