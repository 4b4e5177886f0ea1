/*
 * Code-behind for a XAML page, compiled at build time, that derives from CrudBaseView.
 */
namespace EntradaUva.Views.Conductores {
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConductoresView : global::EntradaUva.Views.Base.CrudBaseView {

        public ConductoresView() {
            // Builds the controls declared in the paired XAML; without this call the page stays
            // empty.
            this.InitializeComponent();
        }
    }
}
