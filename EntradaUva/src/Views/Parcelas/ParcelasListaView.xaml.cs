/*
 * Page code-behind that adds nothing to ListBaseView except a layout whose XAML is compiled at
 * build time.
 */
using EntradaUva.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Parcelas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParcelasListaView : ListBaseView
    {
        public ParcelasListaView()
        {
            // Builds the controls declared in the paired XAML.
            InitializeComponent();
        }
    }
}
