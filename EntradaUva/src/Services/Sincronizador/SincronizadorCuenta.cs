/*
 * Synchronizes accounts straight through the web service rather than a URL: an initial load pulls
 * the full account list and inserts every row, while a normal run pulls only pending changes. In a
 * change run, accounts marked for deletion are removed locally by their IdNubbix and the rest are
 * upserted one at a time. Both groups of server ids are then reported back with
 * BorrarEntidadesCambios. SincronizaItemsAsync must run first, because it stores the load mode and
 * resolves the web service that GetItemsFromService uses. Upserts go through a generic routine
 * that matches local rows by IdNubbix and saves them in batches of 250.
 */
using Rendara.Sincronizador;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Adapter;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Services.ApiRest;
using EntradaUva.Services.WebService;
using EntradaUva.ViewModels;
using MoreLinq;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace EntradaUva.Services.Sincronizador
{
    public class SincronizadorCuenta : SincronizadorBase<Cuenta, Cuenta>
    {
        /// <summary>
        /// Load mode copied in SincronizaItemsAsync; GetItemsFromService uses it to choose between
        /// the full list and the change list.
        /// </summary>
        bool _cargaInicial;
        /// <summary>
        /// Resolved again in SincronizaItemsAsync on each run; until then it is null, and
        /// GetItemsFromService would fall into its catch and return null.
        /// </summary>
        IWebService _webService;
        OpcionesUsuario opciones;

        protected override async Task<List<Cuenta>> GetItemsFromService()
        {
            try
            {
                if (_cargaInicial)
                {
                    // The web service result is serialized and deserialized again, which converts
                    // it into a List<Cuenta> by matching JSON property names.
                    return JsonConvert.DeserializeObject<List<Cuenta>>(JsonConvert.SerializeObject(await _webService.GetCuentas()));
                }
                else
                {

                    // This loads the user options into a field, but nothing in this class reads that
                    // field.
                    var opcionesUsuario = await base.SqliteService.GetItemsAsync<OpcionesUsuario>();
                    opciones = opcionesUsuario != null ? opcionesUsuario.FirstOrDefault() : null;

                    return JsonConvert.DeserializeObject<List<Cuenta>>(JsonConvert.SerializeObject(await _webService.GetCuentasCambios()));
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an unset _webService, is logged and becomes a null result
                // instead of propagating.
                LogService.WriteLogErr(typeof(SincronizadorCuenta).ToString(), nameof(GetItemsFromService), ex);
                return null;
            }
        }

        public override async Task<bool> SincronizaItemsAsync(bool cargaInicial = false)
        {
            // Both fields are set before the base run, so that GetItemsFromService sees this run's
            // mode and service when it is invoked during that run.
            _cargaInicial = cargaInicial;
            _webService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IWebService>();
            return await base.SincronizaItemsAsync(cargaInicial);
        }

        protected override async Task<bool> ProcessItemsResponse(List<Cuenta> itemsResponse, bool cargaInicial = false)
        {
            // An initial load inserts the whole list; otherwise the list is treated as change
            // records that may include deletions.
            if (cargaInicial)
            {
                return await ProcessItemsResponseCuentas(itemsResponse, cargaInicial);
            }
            else
            {
                return await ProcessItemsResponseCuentasCambios(itemsResponse);
            }
        }

        /// <summary>
        /// Example: ids 5 (Borrar), 7 and 9 arrive; if a local row has IdNubbix 5 it is deleted and
        /// 5 is reported, then 7 and 9 are upserted and reported in a second BorrarEntidadesCambios
        /// call. itemsResponse must not be null, because Where throws on null.
        /// </summary>
        async Task<bool> ProcessItemsResponseCuentasCambios(List<Cuenta> itemsResponse)
        {

            var cuentasEliminadas = new List<Cuenta>();
            var cuentasIdEliminadas = new List<int>();
            cuentasEliminadas = itemsResponse.Where(item => item.TipoCambio.HasValue && item.TipoCambio.Value == (short)TipoCambio.Borrar).ToList();
            if (cuentasEliminadas != null && cuentasEliminadas.Any())
            {
                foreach (var cuentaEliminada in cuentasEliminadas)
                {
                    var cuentaGuardada = (await SqliteService.GetItemsAsync<Cuenta>(w => w.IdNubbix == cuentaEliminada.Id))?.FirstOrDefault();
                    if (cuentaGuardada != null)
                    {
                        await SqliteService.DeleteItemAsync<Cuenta>(cuentaGuardada.Id);
                        // Only server ids whose local row existed are reported; a deletion with no
                        // local match is left out.
                        cuentasIdEliminadas.Add(cuentaEliminada.Id);
                    }
                }

                // This runs whenever any deletion arrives, even when none matched locally and the
                // id list is empty.
                await _webService.BorrarEntidadesCambios(cuentasIdEliminadas, TipoEntidadCambio.Cuentas);
                // All deletions are dropped here so they are not recreated by the upsert
                // below.
                itemsResponse = itemsResponse.Where(w => !cuentasEliminadas.Contains(w)).ToList();
            }

            var cuentasIdActualizadas = new List<int>();
            // Each account goes through the batch routine as a one-item list, so each costs its
            // own lookup and save; that routine always returns true, so every remaining id is
            // reported.
            foreach (var itemResponse in itemsResponse)
            {
                if (await ProcessItemsResponseCuentas(new List<Cuenta>() { itemResponse }, false))
                {
                    cuentasIdActualizadas.Add(itemResponse.Id);
                }
            }

            if (cuentasIdActualizadas != null && cuentasIdActualizadas.Any())
            {
                await _webService.BorrarEntidadesCambios(cuentasIdActualizadas, TipoEntidadCambio.Cuentas);
            }

            return true;
        }

        async Task<bool> ProcessItemsResponseCuentas(List<Cuenta> itemsResponse, bool cargaInicial = false)
        {
            return await ProcessItemsResponse<Cuenta>(itemsResponse, cargaInicial);
        }

        /// <summary>
        /// Outside an initial load, each batch first loads the local rows whose IdNubbix is among
        /// the batch's server ids; the ids are cast to int? so Contains compares against IdNubbix.
        /// Matches are updated in place, others are created and appended, and the whole list is
        /// saved once per batch. Example: 600 items give batches of 250, 250 and 100.
        /// </summary>
        async Task<bool> ProcessItemsResponse<R>(List<R> itemsResponse, bool cargaInicial = false) where R : BaseItemNubbix, new()
        {
            
            if (itemsResponse != null && itemsResponse.Any())
            {
                foreach (var itemsResponseBatch in itemsResponse.Batch(250))
                {
                    List<R> itemsBBDD = new List<R>();
                    if (!cargaInicial)
                    {
                        var itemsIdResponse = itemsResponseBatch.Select(s => s.Id).Cast<int?>().ToList();
                        itemsBBDD = await SqliteService.GetItemsAsync<R>(w => itemsIdResponse.Contains(w.IdNubbix));
                    }

                    // If the lookup returns null, the batch is skipped and nothing in it is saved.
                    if (itemsBBDD != null)
                    {
                        foreach (var itemResponse in itemsResponseBatch)
                        {
                            // With no local matches, every item is created, the same outcome an
                            // initial load gives for this batch.
                            if (!cargaInicial && itemsBBDD != null && itemsBBDD.Any())
                            {
                                var itemGuardado = itemsBBDD.Find(w => w.IdNubbix == itemResponse.Id);
                                if (itemGuardado != null)
                                {
                                    await UpdateItem(itemGuardado, itemResponse);
                                }
                                else
                                {
                                    itemsBBDD.Add(await CreateItem(itemResponse));
                                }
                            }
                            else
                            {
                                itemsBBDD.Add(await CreateItem(itemResponse));
                            }
                        }

                        await SqliteService.SaveItemsAsync(itemsBBDD);
                    }
                }
            }

            return true;
        }

        async Task UpdateItem<R>(R itemGuardado, R itemResponse) where R : BaseItemNubbix, new()
        {
            // The local key is set aside and restored after the adapter runs, so filling from the
            // response cannot change which row is saved.
            var id = itemGuardado.Id;

            // Only Cuenta rows are filled; for any other R, only the Id is restored and no fields
            // change.
            if (itemGuardado.GetType() == typeof(Cuenta))
            {
                await new AdapterCuenta().FillEntidadToBBDD(itemResponse as Cuenta, itemGuardado as Cuenta);
            }

            itemGuardado.Id = id;
        }

        async Task<R> CreateItem<R>(R itemResponse) where R : BaseItemNubbix, new()
        {
            var itemNuevo = new R();
            await UpdateItem<R>(itemNuevo, itemResponse);
            // The new row gets Id 0, so it carries no local key taken from the response.
            itemNuevo.Id = 0;
            return itemNuevo;
        }

        /// <summary>
        /// No URL is needed, because GetItemsFromService reads from the web service directly.
        /// </summary>
        protected override string GetItemsGetterUri()
        {
            return null;
        }
    }
}
