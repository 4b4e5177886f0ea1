/*
 * Code-behind for a page whose XAML is compiled at build time; it derives from ViewBase and adds
 * nothing beyond loading that markup.
 */
using EntradaUva.ViewModels.Analizador;
using Rendara.XamarinViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using EntradaUva.Extensions.Translate;
using Rendara.ResourceDictionary;

namespace EntradaUva.Views.Analizador
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnalizadorView : ViewBase

    {
        public AnalizadorView()
        {
            // Builds the page from its XAML, so elements named there are reachable only after this
            // call.
            InitializeComponent();
        }
    }
}
