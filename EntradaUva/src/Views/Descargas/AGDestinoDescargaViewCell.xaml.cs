/*
 * Code-behind for a Xamarin.Forms list cell whose content is defined entirely in its compiled
 * XAML.
 */
using EntradaUva.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Descargas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AGDestinoDescargaViewCell : ViewCell
    {
        public AGDestinoDescargaViewCell()
        {
            // Builds the XAML-declared views; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
