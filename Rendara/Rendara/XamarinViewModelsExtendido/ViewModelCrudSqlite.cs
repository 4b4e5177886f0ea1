using System;
using System.Threading.Tasks;
using Rendara.UtilsBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;

namespace Rendara.XamarinViewModelsExtendido
{
    /// <summary>Pantalla que edita una fila de la base de datos local: la lee, la guarda con sus hijos y la borra.</summary>
    public abstract class ViewModelCrudSqlite<T> : ViewModelCrud<T>
        where T : BaseItemNubbix, new()
    {
        protected ISqliteService SqliteService;
        protected IUtilsService UtilsService;

        public ViewModelCrudSqlite()
        {
            SqliteService = Locator.Instance.Resolve<ISqliteService>();
            UtilsService = Locator.Instance.Resolve<IUtilsService>();
        }

        protected override Task<T> LoadEntity(int id)
        {
            return SqliteService.GetItemWithChildrenAsync<T>(id);
        }

        /// <summary>Guarda la entidad con sus hijos; una entidad nueva recibe su Id.</summary>
        protected override async Task<bool> SaveEntity()
        {
            try
            {
                await SqliteService.SaveItemWithChildrenAsync(Entity);
                return true;
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(typeof(ViewModelCrudSqlite<T>).ToString(), nameof(SaveEntity), ex);
                return false;
            }
        }

        /// <summary>Borra la fila; una entidad que no se llego a guardar no tiene nada que borrar.</summary>
        protected override async Task<bool> RemoveEntity()
        {
            try
            {
                if (Entity.Id != 0)
                {
                    await SqliteService.DeleteItemAsync<T>(Entity.Id);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(typeof(ViewModelCrudSqlite<T>).ToString(), nameof(RemoveEntity), ex);
                return false;
            }
        }
    }
}
