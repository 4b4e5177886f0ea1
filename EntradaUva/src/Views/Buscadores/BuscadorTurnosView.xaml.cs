/*
 * Code-behind for a compiled XAML view derived from BuscadorBaseView, adding nothing beyond
 * loading its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using EntradaUva.Views.Turnos;
using EntradaUva.Extensions.Translate;
using EntradaUva.Extensions.ImageResource;

using Rendara.ControlsNuGet.Base.View;

namespace EntradaUva.Views.Buscadores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorTurnosView : BuscadorBaseView
    {
        public BuscadorTurnosView()
        {
            // Builds the controls declared in the paired XAML, which do not exist before this
            // call.
            InitializeComponent();
        }        
    }
}
