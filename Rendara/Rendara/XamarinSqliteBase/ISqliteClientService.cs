using SQLite;

namespace Rendara.XamarinSqliteBase
{
    /// <summary>Fichero y conexion de la base de datos local; lo da cada plataforma por DependencyService.</summary>
    public interface ISqliteClientService
    {
        /// <summary>La conexion al fichero; tras cerrarla, la siguiente llamada la abre de nuevo.</summary>
        SQLiteAsyncConnection GetConnection();

        string GetPath();
    }
}
