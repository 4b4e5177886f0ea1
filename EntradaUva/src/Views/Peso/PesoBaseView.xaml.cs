/*
 * Code-behind for a page deriving from ViewBase, whose XAML is compiled at build time and loaded
 * by the constructor.
 */
using Rendara.XamarinViewModels;
using Rendara.XamarinViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace EntradaUva.Views.Peso
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PesoBaseView : ViewBase
    {
        public PesoBaseView()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
