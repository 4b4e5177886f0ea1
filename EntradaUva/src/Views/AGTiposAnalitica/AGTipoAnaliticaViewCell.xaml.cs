/*
 * Code-behind for a list cell whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.AGTiposAnalitica
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AGTipoAnaliticaViewCell : ViewCell
    {
        public AGTipoAnaliticaViewCell()
        {
            // Builds the layout defined in the XAML.
            InitializeComponent();
        }
    }
}
