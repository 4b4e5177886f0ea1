/*
 * Contract for asynchronously computing a valuation for a product from its analytic readings.
 */
using Rendara.CalculoValoracionesBase;
using EntradaUva.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EntradaUva.Services.CalculoValoraciones
{
    public interface IValoracionesService
    {
        Task<ICalculoValoracionesResponse> GetValoracion(int idProducto, IEnumerable<AGAnaliticaValor> analiticaValores);
    }
}
