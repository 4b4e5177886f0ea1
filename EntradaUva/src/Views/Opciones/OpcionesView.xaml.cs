/*
 * Code-behind for a tabbed page whose content is defined in compiled XAML; it holds no logic
 * itself.
 */
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Extensions.Translate;
using EntradaUva.ViewModels.Opciones;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Opciones {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpcionesView : TabbedPage {
        public OpcionesView() {
            // Loads the page's content from its XAML markup.
            InitializeComponent();
        }
    }
}
