/*
 * Backs a Xamarin.Forms content view whose layout is declared in its paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.TomaDatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TomaDatosCabeceraView : ContentView
    {
        public TomaDatosCabeceraView()
        {
			// Loads the XAML-declared controls; skipping it leaves the view empty.
			this.InitializeComponent();
        }
    }
}
