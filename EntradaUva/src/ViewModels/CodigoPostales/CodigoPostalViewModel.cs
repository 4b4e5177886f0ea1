/*
 * Local Sqlite create-and-edit view model for CodigoPostal records, with an empty permission
 * dialog name and the shared permission group from GlobalValues.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Helpers;
using EntradaUva.Models;

namespace EntradaUva.ViewModels.CodigoPostales
{
    public class CodigoPostalViewModel:ViewModelCrudSqlite<CodigoPostal>
    {
        protected override string NombreDialogoPermisos => string.Empty;

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
    }
}
