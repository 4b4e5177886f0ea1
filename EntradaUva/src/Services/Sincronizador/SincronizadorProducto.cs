/*
 * Pulls product records from a web service and stores them in the local SQLite store, either as a
 * full load or as a run of changes only. SincronizaItemsAsync sets the mode flag and resolves the
 * web service before handing over to the base class, because GetItemsFromService and the change
 * processing read both fields. The service response is turned into ProductoServicio objects
 * through a JSON round trip. On a full load, every product and its related records are created as
 * new rows. In change mode, deletions are applied and acknowledged to the service first, then each
 * remaining product is created or updated one at a time and its id acknowledged. Related records
 * such as tax types, product types and valuations are taken out of the products, deduplicated by
 * Id, and saved through one batched create-or-update routine that copies fields through a per-type
 * adapter.
 */
using Rendara.Sincronizador;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Adapter;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Services.WebService;
using MoreLinq;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.Services.Sincronizador
{
    public class SincronizadorProducto : SincronizadorBase<ProductoServicio, ProductoServicio>
    {
        #region Properties

        /// <summary>
        /// Mode flag written by SincronizaItemsAsync; true makes GetItemsFromService ask for the
        /// full product list instead of the changes.
        /// </summary>
        private bool _cargaInicial;

        /// <summary>
        /// Resolved from the locator on each SincronizaItemsAsync call and null until then, so the
        /// change processing and the service fetch depend on that call running first.
        /// </summary>
        private IWebService _webService;

        #endregion Properties

        #region MethodsOverrides

        protected override async Task<List<ProductoServicio>> GetItemsFromService()
        {
            try
            {
                object respuesta;
                if (_cargaInicial)
                {
                    respuesta = await _webService.GetProductos();
                }
                else
                {
                    respuesta = await _webService.GetProductosCambios();
                }

                // Serializing and then deserializing converts whatever object the service returns
                // into the typed list, provided the JSON shape matches ProductoServicio.
                return JsonConvert.DeserializeObject<List<ProductoServicio>>(JsonConvert.SerializeObject(respuesta));
            }
            catch (Exception ex)
            {
                // Failures are logged and turned into a null result instead of being rethrown.
                LogService.WriteLogErr(typeof(SincronizadorProducto).ToString(), nameof(GetItemsFromService), ex);
                return null;
            }
        }

        public async override Task<bool> SincronizaItemsAsync(bool cargaInicial = false)
        {
            // Both fields must be set before the base call, since the overrides it reaches read
            // them.
            _cargaInicial = cargaInicial;

            _webService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IWebService>();

            return await base.SincronizaItemsAsync(cargaInicial);
        }

        protected override async Task<bool> ProcessItemsResponse(List<ProductoServicio> itemsResponse, bool cargaInicial = false)
        {
            // A full load inserts every item as new; otherwise the change path handles deletions
            // before upserts.
            if (cargaInicial)
            {
                return await ProcessItemsResponseProductosServicio(itemsResponse, cargaInicial);
            }
            else
            {
                return await ProcessItemsResponseProductosServicioCambios(itemsResponse);
            }
        }

        private async Task<bool> ProcessItemsResponseProductosServicioCambios(List<ProductoServicio> itemsResponse)
        {
            // Collects service ids of delete changes that are confirmed gone locally; only these
            // are acknowledged to the service.
            var productoServicioIdEliminadas = new List<int>();
            if (itemsResponse != null && itemsResponse.Any())
            {
                IEnumerable<ProductoServicio> productoServicioBorrados = itemsResponse.Where(o => o.TipoCambio == (short)TipoCambio.Borrar);
                foreach (var productoServicioBorrado in productoServicioBorrados)
                {
                    // Local rows are matched by IdNubbix against the service Id, not by the local
                    // Id.
                    var producto = (await SqliteService.GetItemsAsync<ProductoServicio>(w => w.IdNubbix == productoServicioBorrado.Id)).FirstOrDefault();
                    if (producto != null)
                    {
                        await SqliteService.DeleteItemAsync<ProductoServicio>(producto.Id);

                        // Re-reads after the delete so an id is acknowledged only when the row is
                        // really gone; if it still exists, the id is not reported.
                        producto = (await SqliteService.GetItemsAsync<ProductoServicio>(w => w.IdNubbix == productoServicioBorrado.Id)).FirstOrDefault();
                        if (producto == null)
                        {
                            productoServicioIdEliminadas.Add(productoServicioBorrado.Id);
                        }
                    }
                    else
                    {
                        // A delete for a product that was never stored locally counts as done and
                        // is acknowledged.
                        productoServicioIdEliminadas.Add(productoServicioBorrado.Id);
                    }
                }

                // Borrar datos de la nube
                if (productoServicioIdEliminadas.Any())
                {
                    await _webService.BorrarEntidadesCambios(productoServicioIdEliminadas, TipoEntidadCambio.Productos);
                }

                // Drops every delete change, acknowledged or not, so the loop below only creates
                // or updates products.
                itemsResponse = itemsResponse.Where(w => !productoServicioIdEliminadas.Contains(w.Id) && w.TipoCambio != (short)TipoCambio.Borrar).ToList();
            }

            List<int> productoServicioIdActualizadas = new List<int>();
            foreach (var itemResponse in itemsResponse)
            {
                // Each product goes through on its own, with cargaInicial false, so it and its
                // related records are upserted per call. ProcessItemsResponse<R> returns true on
                // every path that does not throw, so an id is acknowledged whenever its processing
                // completes.
                var procesado = await ProcessItemsResponseProductosServicio(new List<ProductoServicio>() { itemResponse });
                if (procesado)
                {
                    productoServicioIdActualizadas.Add(itemResponse.Id);
                }
            }

            // Second acknowledgement call, separate from the delete one, for the updated products.
            if (productoServicioIdActualizadas != null && productoServicioIdActualizadas.Any())
            {
                // Borrar datos de la nube
                await _webService.BorrarEntidadesCambios(productoServicioIdActualizadas, TipoEntidadCambio.Productos);
            }
            // Reports success whatever the acknowledgement calls did.
            return true;
        }

        private async Task<bool> ProcessItemsResponseProductosServicio(List<ProductoServicio> itemsResponse, bool cargaInicial = false)
        {

            #region variables
            var produtosServicio = itemsResponse;

            // Deduplicates shared related records by Id, keeping the first instance; if three
            // products carry tax type Id 4, only one tax type 4 is saved.
            var tiposImpuestos = produtosServicio.Where(o => o.TipoImpuesto != null).Select(o => o.TipoImpuesto).GroupBy(o => o.Id, (key, g) => g.FirstOrDefault()).ToList();
            var tiposProductoAgricola = produtosServicio.Where(o => o.TipoProductoAgricola != null).Select(o => o.TipoProductoAgricola).GroupBy(o => o.Id, (key, g) => g.FirstOrDefault()).ToList();
            var tiposDenominacionOrigen = produtosServicio.Where(o => o.TipoDenominacionOrigen != null).Select(o => o.TipoDenominacionOrigen).GroupBy(o => o.Id, (key, g) => g.FirstOrDefault()).ToList();
            var tiposIndicacionGeografica = produtosServicio.Where(o => o.TipoIndicacionGeografica != null).Select(o => o.TipoIndicacionGeografica).GroupBy(o => o.Id, (key, g) => g.FirstOrDefault()).ToList();
            var tiposVariedad = produtosServicio.Where(o => o.TipoVariedad != null).Select(o => o.TipoVariedad).GroupBy(o => o.Id, (key, g) => g.FirstOrDefault()).ToList();
            // Nested valuation lists are flattened with SelectMany before the same dedup by Id.
            var valoracionCalificacion = produtosServicio.Where(o => o.AGValoracionesCalificaciones != null && o.AGValoracionesCalificaciones.Count() > 0).SelectMany(o => o.AGValoracionesCalificaciones).GroupBy(o => o.Id, (key, g) => g.FirstOrDefault()).ToList();
            var valoracionExclusion = produtosServicio.Where(o => o.AGValoracionesExclusiones != null && o.AGValoracionesExclusiones.Count() > 0).SelectMany(o => o.AGValoracionesExclusiones).GroupBy(o => o.Id, (key, g) => g.FirstOrDefault()).ToList();
            var valoracionMaximo = produtosServicio.Where(o => o.AGValoracionesMaximos != null && o.AGValoracionesMaximos.Count() > 0).SelectMany(o => o.AGValoracionesMaximos).GroupBy(o => o.Id, (key, g) => g.FirstOrDefault()).ToList();
            var valoracionPuntos = produtosServicio.Where(o => o.AGValoracionesPuntos != null && o.AGValoracionesPuntos.Count() > 0).SelectMany(o => o.AGValoracionesPuntos).GroupBy(o => o.Id, (key, g) => g.FirstOrDefault()).ToList();
            #endregion variables

            // Related types are saved before the products and valuations after them; the && chain
            // stops at the first call that returns false.
            if (
            await ProcessItemsResponse(tiposImpuestos, cargaInicial)
            && await ProcessItemsResponse(tiposProductoAgricola, cargaInicial)
            && await ProcessItemsResponse(tiposDenominacionOrigen, cargaInicial)
            && await ProcessItemsResponse(tiposIndicacionGeografica, cargaInicial)
            && await ProcessItemsResponse(tiposVariedad, cargaInicial)
            && await ProcessItemsResponse(produtosServicio, cargaInicial)
            && await ProcessItemsResponse(valoracionCalificacion, cargaInicial)
            && await ProcessItemsResponse(valoracionExclusion, cargaInicial)
            && await ProcessItemsResponse(valoracionMaximo, cargaInicial)
            && await ProcessItemsResponse(valoracionPuntos, cargaInicial)
            )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Generic create-or-update for any BaseItemNubbix type: finds existing rows by IdNubbix,
        /// updates them through the adapters, creates the rest, then saves everything in one call.
        /// </summary>
        protected async virtual Task<bool> ProcessItemsResponse<R>(List<R> itemsResponse, bool cargaInicial = false) where R : BaseItemNubbix, new()
        {
            List<R> itemsAGuardar = new List<R>();

            if (itemsResponse != null && itemsResponse.Any())
            {
                // MoreLinq Batch splits the list into chunks of 250 (600 items give 250, 250 and
                // 100), which limits the size of each local lookup query.
                foreach (var itemsResponseBatch in itemsResponse.Batch(250))
                {
                    List<R> itemsAGuardarBatch = new List<R>();
                    if (!cargaInicial)
                    {
                        // Ids are cast to int? so that Contains can take w.IdNubbix inside the
                        // query expression.
                        List<int?> ItemsIdResponse = itemsResponseBatch.Select(s => s.Id).Cast<int?>().ToList(); ;
                        var itemsGuardados = await SqliteService.GetItemsAsync<R>(w => ItemsIdResponse.Contains(w.IdNubbix));
                        // The batch list starts from the matching local rows, so updated rows and
                        // new ones are saved together; on a full load it starts empty.
                        itemsAGuardarBatch = itemsGuardados;
                    }

                    // If the local lookup returns null, that whole batch is skipped and nothing
                    // from it is saved.
                    if (itemsAGuardarBatch != null)
                    {
                        foreach (var itemResponse in itemsResponseBatch)
                        {
                            if (cargaInicial)
                            {
                                itemsAGuardarBatch.Add(await CreateItem(itemResponse));
                            }
                            else
                            {
                                // A service item with a local match is updated in place on the
                                // stored instance; one without a match becomes a new row.
                                var itemGuardado = itemsAGuardarBatch.Find(w => w.IdNubbix == itemResponse.Id);
                                if (itemGuardado != null)
                                {
                                    await UpdateItem(itemGuardado, itemResponse);
                                }
                                else
                                {
                                    itemsAGuardarBatch.Add(await CreateItem(itemResponse));
                                }
                            }
                        }

                        itemsAGuardar.AddRange(itemsAGuardarBatch);
                    }
                }

                // One save covers all batches, after every item has been mapped.
                await SqliteService.SaveItemsAsync(itemsAGuardar);
            }

            return true;

        }

        /// <summary>
        /// Chooses the adapter by the runtime type of the stored item and copies the service values
        /// into it; a type not listed here is left unchanged.
        /// </summary>
        private async Task UpdateItem<R>(R itemGuardado, R itemResponse) where R : BaseItemNubbix, new()
        {
            if (itemGuardado.GetType() == typeof(ProductoServicio))
            {
                await new AdapterProductoServicio().FillEntidadToBBDD(itemResponse as ProductoServicio, itemGuardado as ProductoServicio);
            }
            else if (itemGuardado.GetType() == typeof(TipoImpuesto))
            {
                await new AdapterTipoImpuesto().FillEntidadToBBDD(itemResponse as TipoImpuesto, itemGuardado as TipoImpuesto);
            }
            else if (itemGuardado.GetType() == typeof(TipoProductoAgricola))
            {
                await new AdapterTipoProductoAgricola().FillEntidadToBBDD(itemResponse as TipoProductoAgricola, itemGuardado as TipoProductoAgricola);
            }
            else if (itemGuardado.GetType() == typeof(TipoDenominacionOrigen))
            {
                await new AdapterTipoDenominacionOrigen().FillEntidadToBBDD(itemResponse as TipoDenominacionOrigen, itemGuardado as TipoDenominacionOrigen);
            }
            else if (itemGuardado.GetType() == typeof(TipoIndicacionGeografica))
            {
                await new AdapterTipoIndicacionGeografica().FillEntidadToBBDD(itemResponse as TipoIndicacionGeografica, itemGuardado as TipoIndicacionGeografica);
            }
            else if (itemGuardado.GetType() == typeof(TipoVariedad))
            {
                await new AdapterTipoVariedad().FillEntidadToBBDD(itemResponse as TipoVariedad, itemGuardado as TipoVariedad);
            }
            else if (itemGuardado.GetType() == typeof(AGValoracionCalificacion))
            {
                await new AdapterAGValoracionCalificacion().FillEntidadToBBDD(itemResponse as AGValoracionCalificacion, itemGuardado as AGValoracionCalificacion);
            }
            else if (itemGuardado.GetType() == typeof(AGValoracionExclusion))
            {
                await new AdapterAGValoracionExclusion().FillEntidadToBBDD(itemResponse as AGValoracionExclusion, itemGuardado as AGValoracionExclusion);
            }
            else if (itemGuardado.GetType() == typeof(AGValoracionMaximo))
            {
                await new AdapterAGValoracionMaximo().FillEntidadToBBDD(itemResponse as AGValoracionMaximo, itemGuardado as AGValoracionMaximo);
            }
            else if (itemGuardado.GetType() == typeof(AGValoracionPuntos))
            {
                await new AdapterAGValoracionPuntos().FillEntidadToBBDD(itemResponse as AGValoracionPuntos, itemGuardado as AGValoracionPuntos);
            }
        }

        /// <summary>
        /// New rows are filled through the same adapter path as updates, so creation and update map
        /// fields the same way.
        /// </summary>
        private async Task<R> CreateItem<R>(R itemResponse) where R : BaseItemNubbix, new()
        {
            R itemNuevo = new R();

            await UpdateItem(itemNuevo, itemResponse);

            return itemNuevo;
        }

        protected override string GetItemsGetterUri()
        {
            throw new NotImplementedException();
        }

        #endregion MethodOverrides
    } // End of Class SincronizadorProducto
}
