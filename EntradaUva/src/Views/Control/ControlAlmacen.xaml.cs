/*
 * Compiled-XAML control that launches a search for Almacen items and keeps the chosen one as its
 * Entity.
 */
using System.Threading.Tasks;

using EntradaUva.Models;
using EntradaUva.ViewModels;
using EntradaUva.ViewModels.Almacenes;
using EntradaUva.ViewModels.Buscadores;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlAlmacen : Rendara.ControlsNuGet.Base.View.ControlEntidadBaseV2
    {
        public ControlAlmacen()
        {
            this.InitializeComponent();
        }

        public override void SearchItem(object sender, System.EventArgs e)
        {
            // Passes the view model, search view model and model types to the base class's generic
            // search.
            this.SearchBuscadorExecute<AlmacenViewModel, BuscadorAlmacenViewModel, Almacen>();
        }

        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue<T>(entity);
            // Runs after the base update; an entity that is not an Almacen leaves Entity null.
            this.Entity = entity as Almacen;
        }
    }
}
