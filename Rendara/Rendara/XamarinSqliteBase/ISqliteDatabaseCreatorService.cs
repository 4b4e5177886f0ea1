using System.Threading.Tasks;

namespace Rendara.XamarinSqliteBase
{
    public interface ISqliteDatabaseCreatorService
    {
        /// <summary>Crea las tablas que falten y las columnas nuevas de las existentes.</summary>
        Task CreateDatabaseAsync();
    }
}
