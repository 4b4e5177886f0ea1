/*
 * Code-behind for another ViewCell defined in compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Almacenes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlmacenViewCell : ViewCell
    {
        public AlmacenViewCell()
        {
            // Loads the cell's XAML layout.
            InitializeComponent();
        }
    }
}
