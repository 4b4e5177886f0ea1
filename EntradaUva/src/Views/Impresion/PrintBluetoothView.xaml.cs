/*
 * Code-behind for a Xamarin.Forms page whose only code loads its compiled XAML layout on
 * construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Impresion
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintBluetoothView : ContentPage
    {
        public PrintBluetoothView()
        {
            InitializeComponent();
        }
    }
}
