/*
 * Provides a list cell whose layout comes from its paired XAML, compiled at build time.
 */
using EntradaUva.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Cuentas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CuentasViewCell : ViewCell
    {
        public CuentasViewCell()
        {
            // Loads the views declared in the XAML; without this call the cell shows nothing.
            InitializeComponent();
        }
    }
}
