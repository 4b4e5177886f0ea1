/*
 * Code-behind for a Xamarin.Forms view whose XAML is compiled at build time and only loaded here.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using EntradaUva.Extensions.Translate;
using Xamarin.Essentials;

namespace EntradaUva.Views.Turnos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TurnosUvaView : Rendara.XamarinViews.ViewBase
    {
        public TurnosUvaView()
        {
            // Builds the controls declared in the paired XAML; any named elements stay null until
            // this call.
            InitializeComponent();
        }
    }
}
