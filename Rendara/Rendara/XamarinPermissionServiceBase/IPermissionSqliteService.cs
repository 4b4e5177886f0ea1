namespace Rendara.XamarinPermissionServiceBase
{
    /// <summary>Servicio de permisos sobre la base de datos local; la aplicacion solo lo registra.</summary>
    public interface IPermissionSqliteService
    {
    }
}
