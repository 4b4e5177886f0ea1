/*
 * A list cell whose whole layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.ComprasSerie
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompraSerieViewCell : ViewCell
    {
        public CompraSerieViewCell()
        {
            // Builds the views declared in the XAML markup.
            InitializeComponent();
        }
    }
}
