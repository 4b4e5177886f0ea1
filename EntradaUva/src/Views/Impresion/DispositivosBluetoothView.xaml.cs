/*
 * Code-behind for a XAML page; it only builds the compiled layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Impresion
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DispositivosBluetoothView : ContentPage
    {
        public DispositivosBluetoothView()
        {
            // Elements named in the XAML stay null until this runs.
            InitializeComponent();
        }
    }
}
