/*
 * A list cell with no behavior beyond its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Conductores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConductoresViewCell : ViewCell
    {
        public ConductoresViewCell()
        {
            // Loads the cell's XAML-declared views into this instance.
            InitializeComponent();
        }
    }
}
