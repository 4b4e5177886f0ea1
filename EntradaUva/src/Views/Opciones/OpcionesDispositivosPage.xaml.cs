/*
 * Code-behind for a compiled XAML page derived from ViewBase, which only loads its markup-defined
 * layout when constructed.
 */
using Rendara.XamarinViews;
using EntradaUva.Models;
using EntradaUva.ViewModels.Opciones;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Opciones
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpcionesDispositivosPage : ViewBase
    {
        public OpcionesDispositivosPage()
        {
            // Builds the controls declared in the XAML; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
