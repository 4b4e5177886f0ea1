/*
 * Code-behind for a popup page that stops an entry from keeping focus and passes taps to the bound
 * view model's command for choosing an analytic type.
 */
using Rendara.ControlsNuGet.Controls;
using EntradaUva.ViewModels.Analizador;
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Analizador
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AGAnaliticaValorView : PopupPage
    {
        public AGAnaliticaValorView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Focus is dropped as soon as it arrives, so the entry never stays in editing mode.
        /// </summary>
        private void DoneEntrySelectable_Focused(object sender, FocusEventArgs e)
        {
            // Quitar el foco de la entry
            doneEntry.Unfocus();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // A null binding context or another view model type makes the tap do nothing.
            if (BindingContext is AGAnaliticaValorViewModel viewModel)
            {
                // A missing command, or CanExecute returning false, skips execution; null is
                // passed as the parameter to both calls.
                if (viewModel.SelectTipoAnaliticaCommand != null && 
                    viewModel.SelectTipoAnaliticaCommand.CanExecute(null))
                {
                    viewModel.SelectTipoAnaliticaCommand.Execute(null);
                }
            }
        }
    }
}
