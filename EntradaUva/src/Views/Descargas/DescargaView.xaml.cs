/*
 * Code-behind for a XAML page that inherits CrudBaseView and only loads its compiled markup.
 */
using EntradaUva.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Descargas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DescargaView : CrudBaseView
    {
        public DescargaView()
        {
            // Builds the page from its XAML; named controls stay null until this call runs.
            InitializeComponent();
        }
    }
}
