/*
 * Local SQLite CRUD view model for CompraSerie, with an empty permissions dialog name and the
 * app-wide permission group id.
 */
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.Services.WebService;
using Rendara.XamarinViewModelsExtendido;

namespace EntradaUva.ViewModels.Series
{
    public class CompraSerieViewModel : ViewModelCrudSqlite<CompraSerie>
    {
        protected override string NombreDialogoPermisos => string.Empty;
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
    }
}
