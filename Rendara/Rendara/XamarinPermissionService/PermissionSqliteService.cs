/*
 * Implements IPermissionSqliteService, which has no members, and adds none.
 */
using Rendara.XamarinPermissionServiceBase;

namespace Rendara.XamarinPermissionService
{
    public class PermissionSqliteService : IPermissionSqliteService
    {
    }
}
