/*
 * Control for choosing a Transportista: its search delegates to the base search helper, and a
 * chosen entity goes to the base class first and is then stored in Entity.
 */
using Rendara.ControlsNuGet.Base.View;
using Rendara.XamarinViews;
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Extensions.Translate;
using EntradaUva.Models;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Transportistas;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlTransportistas : ControlEntidadBaseV2
    {
        public ControlTransportistas()
        {
            InitializeComponent();
        }

        public override void SearchItem(object sender, EventArgs e)
        {
             // The generic arguments select the view model, the search view model and the entity
             // type Transportista for the shared search routine.
             SearchBuscadorExecute<TransportistasViewModel, BuscadorTransportistasViewModel, Transportista>(true, null);
        }

        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // The cast gives null when the entity is not a Transportista, so Entity is cleared
            // instead of keeping a value of the wrong type.
            Entity = entity as Transportista;
        }
    }
}
