/*
 * Code-behind for a list page that inherits its list behaviour from ListBaseView and only loads
 * its XAML-compiled markup.
 */
using EntradaUva.ViewModels.AGDispositivos;
using EntradaUva.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.AGDispositivos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AGDispositivoListaView : ListBaseView
    {
        public AGDispositivoListaView()
        {
            // Builds the controls declared in the XAML; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
