/*
 * Translates a ProductoServicio between local SQLite ids and Nubbix ids for five lookup
 * references: TipoImpuesto, TipoProductoAgricola, TipoDenominacionOrigen, TipoIndicacionGeografica
 * and TipoVariedad. Toward Nubbix, the base fill runs first, and then each non-zero local id is
 * replaced by the IdNubbix of the matching local row. Toward the database, the base fill is not
 * called. The scalar fields are copied one by one, the incoming Id is stored as IdNubbix, and each
 * lookup is found by its IdNubbix to set both the navigation object and the local Id. Both
 * directions need the lookup rows to be stored locally already.
 */
using Rendara.XamarinAdapter;
using EntradaUva.Models;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{

    public class AdapterProductoServicio : BaseAdapter<ProductoServicio>
    {

        /// <summary>
        /// Rellena el objeto a nubbix
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToNubbix(ProductoServicio source, ProductoServicio target)
        {
            await base.FillEntidadToNubbix(source, target);

            // Completamos el Tipo Impuesto
            if (source.IdTipoImpuesto.GetValueOrDefault() != 0)
            {
                // The lookup uses the local primary key. For example, local id 3 whose row has
                // IdNubbix 21 makes the target 21. If no row exists, the null-conditional operator
                // sets the reference to null. Null and 0 both skip this branch, because
                // GetValueOrDefault turns null into 0, and the target keeps whatever the base fill
                // left.
                target.IdTipoImpuesto = (await SqliteService.GetItemWithChildrenAsync<TipoImpuesto>((int)source.IdTipoImpuesto))?.IdNubbix;
            }

            // Same local-to-Nubbix lookup as for TipoImpuesto.
            if (source.IdTipoProductoAgricola.GetValueOrDefault() != 0)
            {
                target.IdTipoProductoAgricola = (await SqliteService.GetItemWithChildrenAsync<TipoProductoAgricola>((int)source.IdTipoProductoAgricola))?.IdNubbix;
            }

            if (source.IdTipoDenominacionOrigen.GetValueOrDefault() != 0)
            {
                target.IdTipoDenominacionOrigen = (await SqliteService.GetItemWithChildrenAsync<TipoDenominacionOrigen>((int)source.IdTipoDenominacionOrigen))?.IdNubbix;
            }

            if (source.IdTipoIndicacionGeografica.GetValueOrDefault() != 0)
            {
                target.IdTipoIndicacionGeografica = (await SqliteService.GetItemWithChildrenAsync<TipoIndicacionGeografica>((int)source.IdTipoIndicacionGeografica))?.IdNubbix;
            }

            if (source.IdTipoVariedad.GetValueOrDefault() != 0)
            {
                target.IdTipoVariedad = (await SqliteService.GetItemWithChildrenAsync<TipoVariedad>((int)source.IdTipoVariedad))?.IdNubbix;
            }
        }



        /// <summary>
        /// Rellena el objeto a la bbdd
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToBBDD(ProductoServicio source, ProductoServicio target)
        {

            // The incoming object carries the server identifier in Id, so that value becomes
            // IdNubbix. The target's own Id is not assigned here.
            target.IdNubbix = source.Id;
            target.Descripcion = source.Descripcion;
            target.Nombre = source.Nombre;
            
            
            target.Tarifa1 = source.Tarifa1;
            target.Tarifa2 = source.Tarifa2;
            target.Tarifa3 = source.Tarifa3;

            target.Observaciones = source.Observaciones;
            target.Codigo = source.Codigo;
            target.CodRegimenFiscal = source.CodRegimenFiscal;
            target.CodFiscal = source.CodFiscal;
            target.TipoCambio= source.TipoCambio;
            target.Descatalogado = source.Descatalogado;
            target.Envasable = source.Envasable;
            target.Aniada = source.Aniada;
            target.ElaboracionAgricola= source.ElaboracionAgricola;
            target.CodigoOficial= source.CodigoOficial;
            target.TipoProducto = source.TipoProducto;

            target.IdNubbixProductoAgricola= source.IdNubbixProductoAgricola;
            target.ValoracionPuntosInicial= source.ValoracionPuntosInicial;
            target.PrecioCompra= source.PrecioCompra;

            // Only 0 is skipped on this path. A null id still enters the branch, because comparing
            // null with 0 for inequality is true.
            if (source.IdTipoImpuesto != 0)
            {
                // The search matches on IdNubbix, and FirstOrDefault keeps the first row if
                // several share it. When no row matches, the navigation property becomes null.
                target.TipoImpuesto = (await SqliteService.GetItemsAsync<TipoImpuesto>
                (w => w.IdNubbix == source.IdTipoImpuesto))
                .FirstOrDefault();


                // The local id is taken from the row just found, so the foreign key and the
                // navigation object always agree. For example, server id 21 matched to local row 3
                // gives 3, and no match gives null.
                target.IdTipoImpuesto = target.TipoImpuesto?.Id;
                
            }

            // Same IdNubbix-to-local lookup, repeated for TipoProductoAgricola.
            if (source.IdTipoProductoAgricola != 0)
            {
                target.TipoProductoAgricola = (await SqliteService.GetItemsAsync<TipoProductoAgricola>
                (w => w.IdNubbix == source.IdTipoProductoAgricola))
                .FirstOrDefault();


                target.IdTipoProductoAgricola = target.TipoProductoAgricola?.Id;

            }

            // Same lookup for TipoDenominacionOrigen.
            if (source.IdTipoDenominacionOrigen != 0)
            {
                target.TipoDenominacionOrigen = (await SqliteService.GetItemsAsync<TipoDenominacionOrigen>
                (w => w.IdNubbix == source.IdTipoDenominacionOrigen))
                .FirstOrDefault();


                target.IdTipoDenominacionOrigen = target.TipoDenominacionOrigen?.Id;

            }

            // Same lookup for TipoIndicacionGeografica.
            if (source.IdTipoIndicacionGeografica != 0)
            {
                target.TipoIndicacionGeografica = (await SqliteService.GetItemsAsync<TipoIndicacionGeografica>
                (w => w.IdNubbix == source.IdTipoIndicacionGeografica))
                .FirstOrDefault();


                target.IdTipoIndicacionGeografica = target.TipoIndicacionGeografica?.Id;

            }

            // Same lookup for TipoVariedad.
            if (source.IdTipoVariedad != 0)
            {
                target.TipoVariedad = (await SqliteService.GetItemsAsync<TipoVariedad>
                (w => w.IdNubbix == source.IdTipoVariedad))
                .FirstOrDefault();


                target.IdTipoVariedad = target.TipoVariedad?.Id;

            }

        }



    }
}
