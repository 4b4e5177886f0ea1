/*
 * Code-behind for a list cell whose layout and bindings are declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResourceDictionary = Rendara.ResourceDictionary.Recursos;

namespace EntradaUva.Views.TiposImpuesto
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TipoImpuestoViewCell : ViewCell
    {
        public TipoImpuestoViewCell()
        {
            
            
            // Loads the cell's XAML-declared views.
            InitializeComponent();

        }
    }
}
