/*
 * Code-behind for a XAML-compiled control for Vehiculo entities. Its search handler opens a finder
 * typed by VehiculosViewModel and BuscadorVehiculosViewModel, and an entity that is set goes
 * through the base class before it is stored in Entity.
 */
using Rendara.ControlsNuGet.Base.View;
using EntradaUva.Models;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Vehiculos;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlVehiculos : ControlEntidadBaseV2
    {
        public ControlVehiculos() : base()
        {
            this.InitializeComponent();
        }

        public override void SearchItem(object sender, System.EventArgs e)
        {
            SearchBuscadorExecute<VehiculosViewModel, BuscadorVehiculosViewModel, Vehiculo>(true, null);
        }
        protected override async Task SetEntityValue<T>(T entity)
        {
            // The base handling is awaited first, so Entity is assigned only after it completes.
            await base.SetEntityValue<T>(entity);
            // The as cast gives null for anything that is not a Vehiculo, so Entity is cleared
            // instead of an exception being thrown.
            Entity = entity as Vehiculo;
        }
    }
}
