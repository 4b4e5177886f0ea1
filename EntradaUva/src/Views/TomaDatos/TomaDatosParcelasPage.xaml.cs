/*
 * Code-behind for a page derived from ViewBase, with its XAML compiled at build time; the
 * constructor only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rendara.XamarinViews;
using EntradaUva.ViewModels.TomaDatos;
using EntradaUva.Views.Parcelas;
using EntradaUva.Extensions.Translate;
using EntradaUva.Extensions.ImageResource;


namespace EntradaUva.Views.TomaDatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TomaDatosParcelasPage : ViewBase
    {
        public TomaDatosParcelasPage()
        {
            // Builds the controls declared in the page's XAML; fields for named elements stay null
            // until this call runs.
            InitializeComponent();

        }
    }
}
