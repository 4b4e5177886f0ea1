using System.Threading.Tasks;
using Nito.AsyncEx;
using Rendara.XamarinSqliteBase;
using SQLite;
using Xamarin.Forms;

namespace Rendara.XamarinSqlite
{
    /// <summary>Base del creador de la base de datos de cada aplicacion, que hace sus tablas sobre SqlCon.</summary>
    public abstract class SqliteDatabaseCreatorService : ISqliteDatabaseCreatorService
    {
        /// <summary>Cerrojo comun para que dos creaciones no se crucen sobre la misma conexion.</summary>
        public static AsyncLock Mutex { get; } = new AsyncLock();

        /// <summary>La conexion actual de la plataforma (nueva tras borrar la base de datos).</summary>
        protected SQLiteAsyncConnection SqlCon => DependencyService.Get<ISqliteClientService>().GetConnection();

        public abstract Task CreateDatabaseAsync();
    }
}
