/*
 * Lists Conductor records from the local Sqlite store, with ConductoresViewModel as the item view
 * model. It shows the Cargando text while loading, uses the shared permission group and loads
 * items without their child records.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;

namespace EntradaUva.ViewModels.Conductores
{
    public class ConductoresListaViewModel:ViewModelLightListSqlite<Conductor,ConductoresViewModel>
    {
        protected override string NombreDialogoPermisos => string.Empty;

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        protected override string CargandoMessage => AppResource.Cargando;

        protected override bool LoadItemsWithChildren => false;
    }
}
