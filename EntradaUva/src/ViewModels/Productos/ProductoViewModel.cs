/*
 * Local SQLite CRUD view model for ProductoServicio, with an empty permissions dialog name and the
 * app-wide permission group.
 */
using EntradaUva.Helpers;
using EntradaUva.Models;
using Rendara.XamarinViewModelsExtendido;

namespace EntradaUva.ViewModels.Productos
{
    public class ProductoViewModel : ViewModelCrudSqlite<ProductoServicio>
    {
        protected override string NombreDialogoPermisos => string.Empty;
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
    }
}
