/*
 * Computes a valuation for a product's analytic results. It loads the product and its child
 * valuation tables from local SQLite, then passes them to a CalculoValoracionesService together
 * with the analytic values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rendara.CalculoValoraciones;
using Rendara.CalculoValoracionesBase;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinSqliteBase;
using EntradaUva.Models;

namespace EntradaUva.Services.CalculoValoraciones
{
    public class ValoracionesService : IValoracionesService
    {
        
        private readonly ISqliteService _sqliteService;

        public ValoracionesService()
        {
            // The SQLite service is resolved from the shared Locator once, when this service is
            // constructed.
            _sqliteService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<ISqliteService>();
        }

        public async Task<ICalculoValoracionesResponse> GetValoracion(int idProducto, IEnumerable<AGAnaliticaValor> analiticaValores)
        {
            // Loads the product with its children, so the four valuation collections used below
            // are filled in.
            var producto = await _sqliteService.GetItemWithChildrenAsync<ProductoServicio>(idProducto, true);

            var calculoValoracionesService = new CalculoValoracionesService(producto.AGValoracionesExclusiones
                , producto.AGValoracionesMaximos
                , producto.AGValoracionesPuntos
                , producto.AGValoracionesCalificaciones);
            // Each analytic becomes a pair of IdTipoAnalitica and ValorNumerico. A null
            // PrecioCompra or ValoracionPuntosInicial falls back to 0, and the rounding level is
            // always RedondeoCelemin.
            return await calculoValoracionesService.GetValoracionAsync(
                analiticaValores.Select(o => new KeyValuePair<int, decimal>(o.IdTipoAnalitica, o.ValorNumerico)),
                producto.PrecioCompra ?? 0, NIVELRANGO.RedondeoCelemin,
                producto.ValoracionPuntosInicial ?? 0);
        }
    }
}
