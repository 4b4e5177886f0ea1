using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Buscadores
{
    /// <summary>
    /// XAML class for the view to search and select a Almacen object.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuscadorAlmacenView : Rendara.ControlsNuGet.Base.View.BuscadorBaseView
    {
        /// <summary>
        /// Everything shown on screen (title, search hint, add button, warehouse rows) is declared
        /// in the paired XAML, not here.
        /// </summary>
        public BuscadorAlmacenView()
        {
            // Must run before anything reads the base view's bound properties, since it applies
            // them.
            InitializeComponent();
        }
    }
}
