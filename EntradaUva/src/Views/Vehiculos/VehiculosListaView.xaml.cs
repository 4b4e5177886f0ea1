/*
 * Code-behind for a ListBaseView page whose XAML is compiled at build time.
 */
using AutoMapper;
using EntradaUva.Extensions.Translate;
using EntradaUva.ViewModels.Vehiculos;
using EntradaUva.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Vehiculos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehiculosListaView : ListBaseView
    {
        public VehiculosListaView()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
