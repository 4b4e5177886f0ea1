/*
 * Forwards user actions from this Xamarin.Forms view to commands on a bindable view model. The
 * delete and edit handlers take the tapped view's binding context as an AGAnaliticaValor and pass
 * it to the matching command. The fetch button runs its command with no argument. Until a view
 * model is set, every handler does nothing.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using EntradaUva.ViewModels.Analizador;
using EntradaUva.Models;

namespace EntradaUva.Views.Analizador
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnalizadorValoresControl : ContentView
    {
        /// <summary>
        /// Two-way, with a null default, so the handlers stay inert until a view model is bound or
        /// assigned.
        /// </summary>
        public static readonly BindableProperty AnalizadorViewModelProperty =
            BindableProperty.Create(
                nameof(AnalizadorViewModel),
                typeof(AnalizadorValoresControlViewModel),
                typeof(AnalizadorValoresControl),
                default(AnalizadorValoresControlViewModel),
                BindingMode.TwoWay);

        public AnalizadorValoresControlViewModel AnalizadorViewModel
        {
            get => (AnalizadorValoresControlViewModel)GetValue(AnalizadorViewModelProperty);
            set
            {
                SetValue(AnalizadorViewModelProperty, value);
                OnPropertyChanged(nameof(AnalizadorViewModel));
            }
        }

        public AnalizadorValoresControl()
        {
            InitializeComponent();
        }

        void ImageButton_Clicked(System.Object sender, System.EventArgs e)
        {
            // Ignores the click unless the sender is bound to an AGAnaliticaValor and the command
            // exists and reports it can run when asked with null.
            if (sender is View v 
                && v.BindingContext is AGAnaliticaValor a 
                && AnalizadorViewModel?.DeleteAnaliticaCommand?.CanExecute(null) == true )
            {
                AnalizadorViewModel?.DeleteAnaliticaCommand.Execute(a);
            }
        }

        void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            if (sender is View v
                && v.BindingContext is AGAnaliticaValor a
                && AnalizadorViewModel?.EditAnaliticaCommand?.CanExecute(null) == true)
            {
                AnalizadorViewModel?.EditAnaliticaCommand.Execute(a);
            }
        }

        void ObtenerAnaliticas_Clicked(System.Object sender, System.EventArgs e)
        {
            // Both the check and the run pass null, because no item is involved.
            if (AnalizadorViewModel?.ObtenerAnaliticasCommand?.CanExecute(null) == true)
            {
                AnalizadorViewModel?.ObtenerAnaliticasCommand.Execute(null);
            }
        }
    }
}
