/*
 * Code-behind for a XAML-defined cell with no logic beyond loading its layout.
 */
using EntradaUva.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Turnos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TurnosUvaViewCell : ViewCell
    {
        public TurnosUvaViewCell() {
            // Creates the cell's views from the XAML.
            InitializeComponent();
        }
    }
}
