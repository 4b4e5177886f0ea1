/*
 * A page that slides its add button 65 units upward while it is on screen and back to its layout
 * position when it leaves, after the base page handling runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rendara.XamarinViews;
using EntradaUva.ViewModels.TomaDatos;
using Rendara.XamarinViewModels;
using EntradaUva.Models;

namespace EntradaUva.Views.TomaDatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TomaDatosTansportePage : ViewBase
    {

        public TomaDatosTansportePage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The animation is not awaited, so OnAppearing returns while the button is still
            // moving.
            addButton.TranslateTo(0, -65);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            addButton.TranslateTo(0, 0);

        }

    }
}
