/*
 * Code-behind for a Xamarin.Forms list cell whose layout is defined in XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Vehiculos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehiculosViewCell : ViewCell
    {
        public VehiculosViewCell()
        {
            // Builds the cell's content from its XAML and must run before the content is used.
            InitializeComponent();
        }
    }
}
