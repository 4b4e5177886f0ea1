/*
 * Code-behind page that loads its XAML, then passes the loaded content to base-class setup.
 */
using Xamarin.Forms;
using EntradaUva.ViewModels.Main;
using Rendara.XamarinViews;

namespace EntradaUva.Views.Main
{
    public partial class InitialView : ViewBase
    {
        public InitialView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which loads the XAML and sets Content.
            CreateBaseControls(Content);
        }
    }
}
