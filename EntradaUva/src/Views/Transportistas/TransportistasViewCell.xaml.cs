/*
 * Code-behind for a list cell whose layout is defined in compiled XAML.
 */
using EntradaUva.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Transportistas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransportistasViewCell : ViewCell
    {
        public TransportistasViewCell() {
            // Builds the cell's views from its XAML layout.
            InitializeComponent();
        }
    }
}
