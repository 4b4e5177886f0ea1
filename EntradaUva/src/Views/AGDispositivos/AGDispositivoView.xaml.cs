/*
 * Page code-behind inheriting CrudBaseView; its constructor just builds the page declared in XAML.
 */
using EntradaUva.ViewModels.AGDispositivos;
using EntradaUva.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.AGDispositivos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AGDispositivoView : CrudBaseView
    {
        public AGDispositivoView()
        {
            // Builds the controls declared in the XAML markup; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
