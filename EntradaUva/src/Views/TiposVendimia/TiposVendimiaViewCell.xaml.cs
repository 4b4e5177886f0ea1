/*
 * Code-behind for a list cell whose content is declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.TiposVendimia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TiposVendimiaViewCell : ViewCell
    {
        public TiposVendimiaViewCell()
        {
            
            
            // Builds the XAML-declared views.
            InitializeComponent();

        }
    }
}
