/*
 * Code-behind for a cell whose constructor only calls InitializeComponent, which builds the views
 * declared in its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.SeriesTurno
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SeriesTurnoUvaViewCell : ViewCell
	{
		public SeriesTurnoUvaViewCell ()
            => InitializeComponent ();
    }
}
