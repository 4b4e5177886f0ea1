/*
 * Code-behind for a page whose layout comes from XAML and whose behavior comes from CrudBaseView.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using EntradaUva.Views.Base;

namespace EntradaUva.Views.Parcelas
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ParcelasView : CrudBaseView
    {
        public ParcelasView ()
        {
            // Builds the controls declared in XAML, so it must run before any of them is used.
            InitializeComponent ();
        }
    }
}
