/*
 * Code-behind for a compiled-XAML page that inherits its behaviour from CrudBaseView.
 */
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Vehiculos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehiculosView : EntradaUva.Views.Base.CrudBaseView
    {
        public VehiculosView()
        {
            // Builds the controls declared in the paired XAML; they exist only after this call.
            InitializeComponent();
        }
    }
}
