/*
 * Code-behind for a compiled XAML view built on the shared CRUD base view, adding no logic of its
 * own.
 */
using EntradaUva.Extensions.Translate;
using EntradaUva.ViewModels.Descargas;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Descargas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AGDestinoDescargaView : Base.CrudBaseView
    {
        public AGDestinoDescargaView()
        {
            // Builds the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
