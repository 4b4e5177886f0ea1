/*
 * Contract for valuing a delivery. It exposes the rule tables for exclusions, maxima, points and
 * grades, and offers GetValoracion in sync and async forms. Analysis values can be passed either
 * as IParametroValoracion items or as int/decimal pairs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Rendara.CalculoValoracionesBase
{
    /// <summary>
    /// Grades a delivery and prices it from its analysis results and the product's rule tables.
    /// </summary>
    public interface ICalculoValoracionesService
    {
        /// <summary>
        /// Every exclusion, maximum and points row carries an analysis type id; grades instead are
        /// point bands with no analysis type.
        /// </summary>
        IEnumerable<IValoracionExclusion> TablaExclusion { get; }
        IEnumerable<IValoracionMaximo> TablaMaximos { get; }
        IEnumerable<IValoracionPuntos> TablaPuntos { get; }
        IEnumerable<IValoracionCalificacion> TablaCalificaciones { get; }

        /// <summary>
        /// decimalesRedondeo defaults to 2 decimals and puntosIniciales to 0 points when the caller
        /// omits them.
        /// </summary>
        ICalculoValoracionesResponse GetValoracion(IEnumerable<IParametroValoracion> parametros, decimal precioProducto,
                                                   uint decimalesRedondeo = 2, decimal puntosIniciales = 0);

        ICalculoValoracionesResponse GetValoracion(IEnumerable<KeyValuePair<int, decimal>> parametros, decimal precioProducto,
                                                   uint decimalesRedondeo = 2, decimal puntosIniciales = 0);

        Task<ICalculoValoracionesResponse> GetValoracionAsync(IEnumerable<IParametroValoracion> parametros, decimal precioProducto,
                                                              uint decimalesRedondeo = 2, decimal puntosIniciales = 0);

        Task<ICalculoValoracionesResponse> GetValoracionAsync(IEnumerable<KeyValuePair<int, decimal>> parametros, decimal precioProducto,
                                                              uint decimalesRedondeo = 2, decimal puntosIniciales = 0);
    }
}
