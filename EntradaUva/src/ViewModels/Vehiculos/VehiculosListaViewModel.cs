/*
 * Configures a list view model over Vehiculo items, with VehiculosViewModel as the per-item view
 * model type: the permission group comes from GlobalValues, the loading text comes from resources,
 * and items load without their children.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;

namespace EntradaUva.ViewModels.Vehiculos
{
    public class VehiculosListaViewModel : ViewModelLightListSqlite<Vehiculo, VehiculosViewModel>
    {
        protected override string NombreDialogoPermisos => string.Empty;
        protected override int? IdGrupoPermisoNubbix { get => GlobalValues.IdGrupoPermisos; }
        protected override string CargandoMessage { get => AppResource.Cargando; }
        protected override bool LoadItemsWithChildren { get => false; }
    }
}
