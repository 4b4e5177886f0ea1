namespace EntradaUva.Views.TomaDatos
{
    /// <summary>
    /// Clase que gestiona la vista TomaDatosDispositivosView.
    /// </summary>
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class TomaDatosDispositivosView : global::Xamarin.Forms.ContentView
    {
        /// <summary>
        /// Constructor que genera e instancia el control y otros subcontroles referenciados en la vista.
        /// </summary>
        public TomaDatosDispositivosView()
        {
            // Loads the compiled XAML. Its bindings are checked against TomaDatosViewModel and
            // resolve only once an inherited BindingContext of that type arrives.
            this.InitializeComponent();
        }
    }
}
