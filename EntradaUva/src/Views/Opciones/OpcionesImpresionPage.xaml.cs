/*
 * Declares a page, derived from ViewBase, whose XAML is compiled at build time and whose
 * constructor only loads that markup.
 */
using Rendara.XamarinViews;
using Rendara.XamarinViewModelsExtendido;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Opciones
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpcionesImpresionPage : ViewBase
    {
        public OpcionesImpresionPage ()
		{
			// Builds the controls declared in the paired XAML file; without this call, none of
			// them exist.
			InitializeComponent ();
		}

	}
}
