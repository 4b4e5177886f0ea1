/*
 * Implements the local database reads and writes on sqlite-net and its extensions. It fetches the
 * platform connection again on every access, so the methods keep working after the database file
 * is recreated. Each onlyFirstLevel flag is inverted into the extensions' recursive argument. A
 * single save inserts when Id is 0 and inserts or replaces otherwise. A batch save runs in one
 * transaction and first maps server rows to their existing local Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using SQLite;
using SQLiteNetExtensionsAsync.Extensions;
using Xamarin.Forms;

namespace Rendara.XamarinSqlite
{
    /// <summary>
    /// ISqliteService sobre sqlite-net. Toma la conexion del ISqliteClientService de la plataforma en
    /// cada llamada, para seguir valiendo cuando se borra y se vuelve a crear la base de datos.
    /// </summary>
    public class SqliteService : ISqliteService
    {
        /// <summary>
        /// Resolved on every use, not cached; methods that make several calls copy it to a local
        /// first.
        /// </summary>
        SQLiteAsyncConnection Conexion => DependencyService.Get<ISqliteClientService>().GetConnection();

        public Task<List<T>> GetItemsAsync<T>(Expression<Func<T, bool>> predicate = null) where T : SqliteBaseItem, new()
        {
            var tabla = Conexion.Table<T>();
            return (predicate == null ? tabla : tabla.Where(predicate)).ToListAsync();
        }

        public Task<List<T>> GetItemsWithChildrenAsync<T>(Expression<Func<T, bool>> predicate = null, bool onlyFirstLevel = true) where T : SqliteBaseItem, new()
        {
            // onlyFirstLevel true becomes recursive false, so only the item's own relations are
            // filled.
            return Conexion.GetAllWithChildrenAsync(predicate, !onlyFirstLevel);
        }

        public async Task<T> GetItemWithChildrenAsync<T>(int id, bool onlyFirstLevel = true) where T : SqliteBaseItem, new()
        {
            // One connection serves both the lookup and the child load.
            var conexion = Conexion;
            var item = await conexion.FindAsync<T>(id);
            if (item != null)
            {
                // Children are loaded only when the row exists; a missing Id returns null.
                await conexion.GetChildrenAsync(item, !onlyFirstLevel);
            }
            return item;
        }

        public Task<int> SaveItemAsync<T>(T item) where T : SqliteBaseItem, new()
        {
            // With Id 0 the insert lets AutoIncrement assign the key, which sqlite-net writes back
            // to the item.
            return item.Id == 0 ? Conexion.InsertAsync(item) : Conexion.InsertOrReplaceAsync(item);
        }

        public Task SaveItemWithChildrenAsync<T>(T item, bool onlyFirstLevel = true) where T : SqliteBaseItem, new()
        {
            return Conexion.InsertOrReplaceWithChildrenAsync(item, !onlyFirstLevel);
        }

        public Task SaveItemsAsync<T>(IEnumerable<T> items) where T : SqliteBaseItem, new()
        {
            // The sequence is enumerated once here, before the transaction callback runs.
            var lista = items.ToList();
            return Conexion.RunInTransactionAsync(conexion =>
            {
                foreach (var item in lista)
                {
                    // Una fila nueva del servidor que ya esta guardada (mismo IdNubbix) reemplaza a la guardada.
                    if (item.Id == 0 && item is BaseItemNubbix delServidor && delServidor.IdNubbix != null)
                    {
                        // Looks up the stored row with the same IdNubbix. If there is none, the
                        // scalar comes back 0 and the item is inserted. For example, if IdNubbix
                        // 57 is stored as Id 3, Id is set to 3 and that row is replaced instead of
                        // duplicated.
                        item.Id = conexion.ExecuteScalar<int>($"select Id from \"{conexion.GetMapping<T>().TableName}\" where IdNubbix = ?", delServidor.IdNubbix);
                    }
                    if (item.Id == 0)
                    {
                        conexion.Insert(item);
                    }
                    else
                    {
                        conexion.InsertOrReplace(item);
                    }
                }
            });
        }

        public Task SaveItemsWithChildrenAsync<T>(IEnumerable<T> items, bool onlyFirstLevel = true) where T : SqliteBaseItem, new()
        {
            return Conexion.InsertOrReplaceAllWithChildrenAsync(items.ToList(), !onlyFirstLevel);
        }

        public Task<int> DeleteItemAsync<T>(int id) where T : SqliteBaseItem, new()
        {
            return Conexion.DeleteAsync<T>(id);
        }

        public async Task<int> DeleteAllAsync<T>(bool recursive = false) where T : SqliteBaseItem, new()
        {
            var conexion = Conexion;
            if (!recursive)
            {
                return await conexion.DeleteAllAsync<T>();
            }

            var items = await conexion.GetAllWithChildrenAsync<T>(null, true);
            // The rows are loaded recursively so the delete can cascade to their children. The
            // count returned covers only the top-level rows.
            await conexion.DeleteAllAsync(items, true);
            return items.Count;
        }

        public Task<int> CountAllAsync<T>() where T : SqliteBaseItem, new()
        {
            return Conexion.Table<T>().CountAsync();
        }
    }
}
