/*
 * Code-behind for a Xamarin.Forms view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Analizador
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnalizadorControl : ContentView
    {
        public AnalizadorControl()
        {
            // Builds the XAML-declared elements, which don't exist before this call.
            InitializeComponent();
        }
    }
}
