/*
 * Wires a compiled XAML control to its base entity-control behaviour, searching for drivers and
 * keeping the entity it is given as a Conductor.
 */
using System;
using System.Threading.Tasks;
using Rendara.ControlsNuGet.Base.View;
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.Models;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Conductores;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlConductores : ControlEntidadBaseV2
    {
        public ControlConductores()
        {
            InitializeComponent();
        }

        public override void SearchItem(object sender, EventArgs e)
        {
            // Opens the base search, typed by the driver and search view models, with Conductor as
            // the entity type.
            SearchBuscadorExecute<ConductoresViewModel, BuscadorConductoresViewModel, Conductor>(true, null);
        }

        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // The base call runs first; the as cast leaves Entity null when the value passed in is
            // not a Conductor.
            Entity = entity as Conductor;
        }
    }
}
