/*
 * Binds the control to a SerieTurnoUva entity: SearchItem runs the base class's search with the
 * series and buscador view models, and SetEntityValue keeps the chosen value in Entity.
 */
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.SeriesTurno;
using System;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlSeriesTurnoUva : Rendara.ControlsNuGet.Base.View.ControlEntidadBaseV2
    {
        public ControlSeriesTurnoUva()
        {
            InitializeComponent();
        }


        public override void SearchItem(object sender, EventArgs e)
        {
            SearchBuscadorExecute<SeriesTurnoUvaViewModel, BuscadorSeriesTurnoUvaViewModel, Models.SerieTurnoUva>(ShowInfo: true);
        }


        protected override async Task SetEntityValue<T>(T entity) 
        {
            await base.SetEntityValue(entity);

            // The base call runs first. The as-cast sets Entity to null for any value that is not
            // a SerieTurnoUva.
            Entity = entity as Models.SerieTurnoUva;
        }
    }
}
