using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Rendara.XamarinSqliteBase.Model;

namespace Rendara.XamarinSqliteBase
{
    /// <summary>
    /// Lecturas y escrituras de la base de datos local. Guardar una fila con Id 0 la inserta y le da
    /// su Id; con otro Id la inserta o reemplaza. onlyFirstLevel lee o escribe las relaciones del
    /// elemento sin bajar a las de sus objetos relacionados.
    /// </summary>
    public interface ISqliteService
    {
        Task<List<T>> GetItemsAsync<T>(Expression<Func<T, bool>> predicate = null) where T : SqliteBaseItem, new();

        Task<List<T>> GetItemsWithChildrenAsync<T>(Expression<Func<T, bool>> predicate = null, bool onlyFirstLevel = true) where T : SqliteBaseItem, new();

        /// <summary>La fila con ese Id y sus relaciones, o null si no existe.</summary>
        Task<T> GetItemWithChildrenAsync<T>(int id, bool onlyFirstLevel = true) where T : SqliteBaseItem, new();

        Task<int> SaveItemAsync<T>(T item) where T : SqliteBaseItem, new();

        Task SaveItemWithChildrenAsync<T>(T item, bool onlyFirstLevel = true) where T : SqliteBaseItem, new();

        /// <summary>Guarda todas las filas en una transaccion.</summary>
        Task SaveItemsAsync<T>(IEnumerable<T> items) where T : SqliteBaseItem, new();

        /// <summary>Guarda todas las filas con sus relaciones en una transaccion.</summary>
        Task SaveItemsWithChildrenAsync<T>(IEnumerable<T> items, bool onlyFirstLevel = true) where T : SqliteBaseItem, new();

        Task<int> DeleteItemAsync<T>(int id) where T : SqliteBaseItem, new();

        /// <summary>Vacia la tabla; con recursive borra tambien los hijos de las relaciones con borrado en cascada.</summary>
        Task<int> DeleteAllAsync<T>(bool recursive = false) where T : SqliteBaseItem, new();

        Task<int> CountAllAsync<T>() where T : SqliteBaseItem, new();
    }
}
