using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rendara.XamarinAdapter;
using Rendara.XamarinLogBase;
using Rendara.XamarinServiciosWebBase;
using Rendara.XamarinServiciosWebExtensionBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;

namespace Rendara.Sincronizador
{
    /// <summary>
    /// Downloads one entity's list from the server and upserts it into the local database: a row
    /// is matched by its server id (IdNubbix), keeps its local Id, and a new one is inserted.
    /// </summary>
    public abstract class SincronizadorBase<TItemResponse, TItemBBDD>
        where TItemResponse : TItemBBDD
        where TItemBBDD : BaseItemNubbix, new()
    {
        private const int TamanoLote = 250;

        protected ISqliteService SqliteService => Locator.Instance.Resolve<ISqliteService>();

        protected ILogManager LogService => Locator.Instance.Resolve<ILogManager>();

        protected virtual bool SaveItemsWithChildren => false;

        protected abstract string GetItemsGetterUri();

        protected virtual TypeService GetTypeService()
        {
            return TypeService.Default;
        }

        protected virtual Task<List<TItemResponse>> GetItemsFromService()
        {
            return Locator.Instance.Resolve<IBaseWebService>().GetItemsAsync<TItemResponse>(GetItemsGetterUri(), GetTypeService());
        }

        /// <summary>
        /// False when the list could not be fetched or stored; the error is logged.
        /// </summary>
        public virtual async Task<bool> SincronizaItemsAsync(bool cargaInicial = false)
        {
            try
            {
                var items = await GetItemsFromService();
                if (items == null)
                {
                    return false;
                }
                return await ProcessItemsResponse(items, cargaInicial);
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(GetType().ToString(), nameof(SincronizaItemsAsync), ex);
                return false;
            }
        }

        /// <summary>
        /// In batches; a stored row with the item's IdNubbix is updated, the others are inserted.
        /// </summary>
        protected virtual async Task<bool> ProcessItemsResponse(List<TItemResponse> itemsResponse, bool cargaInicial = false)
        {
            for (var inicio = 0; inicio < itemsResponse.Count; inicio += TamanoLote)
            {
                var lote = itemsResponse.Skip(inicio).Take(TamanoLote).ToList();
                var ids = lote.Select(s => s.Id).Cast<int?>().ToList();
                var itemsBBDD = await SqliteService.GetItemsAsync<TItemBBDD>(w => ids.Contains(w.IdNubbix));

                var itemsGuardar = new List<TItemBBDD>();
                foreach (var itemResponse in lote)
                {
                    var itemGuardado = itemsBBDD.Find(w => w.IdNubbix == itemResponse.Id);
                    if (itemGuardado == null)
                    {
                        itemGuardado = new TItemBBDD();
                        await UpdateItem(itemGuardado, itemResponse);
                        itemGuardado.Id = 0;
                    }
                    else
                    {
                        await UpdateItem(itemGuardado, itemResponse);
                    }
                    itemsGuardar.Add(itemGuardado);
                }

                if (SaveItemsWithChildren)
                {
                    await SqliteService.SaveItemsWithChildrenAsync(itemsGuardar, false);
                }
                else
                {
                    await SqliteService.SaveItemsAsync(itemsGuardar);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the server's row onto the stored one, which keeps its local Id.
        /// </summary>
        protected virtual async Task UpdateItem(TItemBBDD itemGuardado, TItemResponse itemResponse)
        {
            var id = itemGuardado.Id;
            await new AdapterGenericoV3<TItemBBDD>().FillEntidadToBBDD(itemResponse, itemGuardado);
            itemGuardado.Id = id;
        }
    }
}
