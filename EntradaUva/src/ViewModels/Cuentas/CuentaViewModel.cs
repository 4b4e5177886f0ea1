using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Helpers;
using EntradaUva.Models;

namespace EntradaUva.ViewModels.Cuentas
{
    /// <summary>
    /// Account editing backed only by the local SQLite table.
    /// </summary>
    public class CuentaViewModel:ViewModelCrudSqlite<Cuenta>
    {
        protected override string NombreDialogoPermisos => string.Empty;

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
    }
}
