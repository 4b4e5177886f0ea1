/*
 * Scores a set of analytic measurements against four lookup tables and returns points, a rating, a
 * price and a trace. GetValoracion starts the points at the initial value and runs each parameter
 * through ProcessParam, which checks the maximum table, then the exclusion table, then adds
 * matching points rows. Once every parameter has been handled, the total points select a rating,
 * SetCalificacion reconciles it with any accepted exclusion or maximum, and SetPrecio takes the
 * price from the final rating. Every range test rounds the value and its bounds to the same number
 * of decimals.
 */
using Rendara.CalculoValoracionesBase;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Rendara.CalculoValoraciones
{
    public class CalculoValoracionesService : ICalculoValoracionesService
    {
        /// <summary>
        /// The tables are kept as given, and each later query enumerates them again.
        /// </summary>
        public CalculoValoracionesService(
            IEnumerable<IValoracionExclusion> tablaExclusion,
            IEnumerable<IValoracionMaximo> tablaMaximos,
            IEnumerable<IValoracionPuntos> tablaPuntos,
            IEnumerable<IValoracionCalificacion> tablaCalificaciones)
        {
            TablaExclusion = tablaExclusion;
            TablaMaximos = tablaMaximos;
            TablaPuntos = tablaPuntos;
            TablaCalificaciones = tablaCalificaciones;
        }

        public IEnumerable<IValoracionExclusion> TablaExclusion { get; private set; }

        public IEnumerable<IValoracionMaximo> TablaMaximos { get; private set; }

        public IEnumerable<IValoracionPuntos> TablaPuntos { get; private set; }

        public IEnumerable<IValoracionCalificacion> TablaCalificaciones { get; private set; }

        public ICalculoValoracionesResponse GetValoracion(
                              IEnumerable<IParametroValoracion> parametros,
                              decimal precioProducto,
                              uint decimalesRedondeo = 2,
                              decimal puntosIniciales = 0)
        {
            // Info starts null and grows with each AddInfo call.
            var response = new CalculoValoracionesResponse { Puntos = puntosIniciales };

            AddInfo(response, $"{DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss.ffff")} UTC");

            // Order matters: once a maximum row matches, later parameters skip the maximum and
            // exclusion checks, and an exclusion is replaced only by one with a higher rating
            // Orden.
            parametros.ForEach(p => ProcessParam(p, response, decimalesRedondeo));

            // The rating is chosen only after all points are summed; it is null if no rating range
            // holds the total.
            var calificacionPuntos = GetCalificacion(response.Puntos, decimalesRedondeo);

            AddInfo(response, $"-> Calificacion Puntos: {calificacionPuntos?.Nombre}");

            SetCalificacion(response, calificacionPuntos);

            // Price is set after the rating is settled, because a rating's PrecioCompra overrides
            // the product price.
            SetPrecio(response, precioProducto);

            return response;
        }

        public ICalculoValoracionesResponse GetValoracion(
                              IEnumerable<KeyValuePair<int, decimal>> parametros, 
                              decimal precioProducto, 
                              uint decimalesRedondeo = 2, 
                              decimal puntosIniciales = 0)
        {
            // Each key becomes the analytic type id and each value the measured value; a null
            // sequence is passed on as null.
            return GetValoracion(parametros?.Select(o => new ParametroValoracion
            { 
                IdAGTipoAnalitica = o.Key,
                Valor = o.Value
            }), precioProducto, decimalesRedondeo, puntosIniciales);
        }

        public Task<ICalculoValoracionesResponse> GetValoracionAsync(
                              IEnumerable<KeyValuePair<int, decimal>> parametros, 
                              decimal precioProducto, 
                              uint decimalesRedondeo = 2, 
                              decimal puntosIniciales = 0)
        {
            // Runs the synchronous calculation on a thread-pool task, so exceptions surface
            // through the returned task.
            return Task.Run(() => GetValoracion(parametros, precioProducto, decimalesRedondeo, puntosIniciales));
        }

        public Task<ICalculoValoracionesResponse> GetValoracionAsync(
                              IEnumerable<IParametroValoracion> parametros, 
                              decimal precioProducto, 
                              uint decimalesRedondeo = 2, 
                              decimal puntosIniciales = 0)
        {
            return Task.Run(() => GetValoracion(parametros, precioProducto, decimalesRedondeo, puntosIniciales));
        }

        private void SetPrecio(CalculoValoracionesResponse response, decimal precioProducto)
        {
            // A rating with PrecioCompra 12.50 gives Precio 12.50 whatever precioProducto is; no
            // rating or a null PrecioCompra falls back to precioProducto.
            if (response.Calificacion?.PrecioCompra != null)
            {
                response.Precio = response.Calificacion.PrecioCompra.GetValueOrDefault();
            }
            else
            {
                response.Precio = precioProducto;
            }            
        }

        private void SetCalificacion(
                                CalculoValoracionesResponse response, 
                                IValoracionCalificacion calificacionPuntos)
        {
            // A matched maximum overrides everything: the rating is cleared, so the product price
            // is used.
            if (response.ValoracionMaximoAplicado != null)
            {
                response.Calificacion = null;
                return;
            }

            if (response.ValoracionExclusionAplicada != null)
            {
                // This finds a row because ProcessParam accepts an exclusion only when its rating
                // Id was found in the same table.
                var calificacion = TablaCalificaciones
                                        .FirstOrDefault(o => o.Id == 
                                                        response.ValoracionExclusionAplicada.IdAGValoracionCalificacion);
                // The higher Orden wins: with an exclusion rating of Orden 3, a points rating of
                // Orden 4 is used and the exclusion is cleared; at Orden 3 or below, or with no
                // points rating, the exclusion's rating stays.
                if (calificacionPuntos != null && 
                    calificacion.Orden < calificacionPuntos.Orden)
                {
                    response.Calificacion = calificacionPuntos;
                    response.ValoracionExclusionAplicada = null;
                }
                else
                {
                    response.Calificacion = calificacion;
                }
                return;
            }

            if (calificacionPuntos != null)
            {
                response.Calificacion = calificacionPuntos;
                return;
            }
        }

        private IValoracionCalificacion GetCalificacion(decimal puntos, uint decimalesRedondeo)
        {
            // Ratings are tried from the lowest Orden up, so where ranges overlap the lowest Orden
            // is chosen.
            return TablaCalificaciones
                            .OrderBy(o => o.Orden)
                            .FirstOrDefault(o => CheckLimites(puntos, o.Maximo, o.Minimo, decimalesRedondeo));

        }

        private void ProcessParam(IParametroValoracion param, CalculoValoracionesResponse response, uint decimalesRedondeo)
        {
            AddInfo(response, $"-> Procesando IdAGTipoAnalitica: {param.IdAGTipoAnalitica}  Value: {param.Valor}");

            // The first maximum found is kept for the rest of the call.
            if (response.ValoracionMaximoAplicado == null)
            {
                response.ValoracionMaximoAplicado = GetValoracionMaximoAplicada(param, decimalesRedondeo);

                if (response.ValoracionMaximoAplicado != null)
                {
                    AddInfo(response, $"-> Valoracion Maximo Min: {response.ValoracionMaximoAplicado.Minimo}  Max: {response.ValoracionMaximoAplicado.Maximo}");
                }
            }
            if (response.ValoracionMaximoAplicado == null)
            {
                var newValoracionExclusion = GetValoracionExclusionAplicada(param, decimalesRedondeo);

                // An exclusion with a null or zero rating id is ignored.
                if (newValoracionExclusion != null && 
                    newValoracionExclusion.IdAGValoracionCalificacion.GetValueOrDefault() != 0)
                {
                    AddInfo(response, $"-> Valoracion Exclusion Limite: {newValoracionExclusion.Limite}  Tipo: {newValoracionExclusion.TipoValoracionExclusion}");

                    var calificacionValorativa = TablaCalificaciones
                                                        .FirstOrDefault(o => o.Id == newValoracionExclusion.IdAGValoracionCalificacion);
                    IValoracionCalificacion calificacioExistente = null;

                    if (response.ValoracionExclusionAplicada != null)
                    {
                        calificacioExistente = TablaCalificaciones
                                                        .FirstOrDefault(o => o.Id == 
                                                                        response.ValoracionExclusionAplicada.IdAGValoracionCalificacion);
                    }

                    // The new exclusion must have a strictly higher Orden: an existing Orden 2 is
                    // replaced by Orden 3 but not by another Orden 2.
                    if (calificacionValorativa != null &&
                        (calificacioExistente == null || calificacionValorativa.Orden > calificacioExistente.Orden))
                    {
                        AddInfo(response, $"-> Valoracion Exclusion Aceptada");
                        response.ValoracionExclusionAplicada = newValoracionExclusion;
                    }
                }
            }

            // Points are added for every parameter, even after a maximum or exclusion has applied.
            var puntos = GetPuntos(param, decimalesRedondeo);

            AddInfo(response, $"-> Puntos: {puntos}");

            response.Puntos += puntos;
        }

        private IValoracionMaximo GetValoracionMaximoAplicada(
                                        IParametroValoracion param, 
                                        uint decimalesRedondeo)
        {
            var rslt = TablaMaximos.Where(o => o.IdAGTipoAnalitica == param.IdAGTipoAnalitica);

            if (rslt == null)
                return null;

            return rslt.FirstOrDefault(o => CheckLimites(param.Valor, o.Maximo, o.Minimo, decimalesRedondeo));
        }

        private IValoracionExclusion GetValoracionExclusionAplicada(
                                        IParametroValoracion param,
                                        uint decimalesRedondeo)
        {
            var rslt = TablaExclusion.Where(o => o.IdAGTipoAnalitica == param.IdAGTipoAnalitica);

            if (rslt == null)
                return null;

            // A stored type outside the three handled cases throws while this query runs.
            return rslt.FirstOrDefault(o => CheckLimitesExclusion(param.Valor, o.Limite, 
                                                        (TiposValoracionExclusion)o.TipoValoracionExclusion, decimalesRedondeo));
        }


        private decimal GetPuntos(IParametroValoracion param, uint decimalesRedondeo)
        {
            decimal puntos = 0;

            // Every matching row counts: rows [0,10] worth 5 and [5,20] worth 3 give 8 for a value
            // of 7, and no match gives 0.
            var rslt = TablaPuntos.Where(o => o.IdAGTipoAnalitica == param.IdAGTipoAnalitica &&
                                                CheckLimites(param.Valor, o.Maximo, o.Minimo, decimalesRedondeo));

            if (rslt == null)
                return puntos;

            rslt.ForEach(o => puntos += o.Puntos);

            return puntos;
        }

        /// <summary>
        /// Both bounds are inclusive and compared after rounding: with 2 decimals, 10.004 becomes
        /// 10.00 and passes a maximum of 10.00, while 10.005 becomes 10.01 and fails.
        /// </summary>
        private bool CheckLimites(decimal valor, decimal limiteSup, decimal limiteInf, uint decimalesRedondeo)
        {
            var value = GetValorRedondeado(valor, decimalesRedondeo);
            return value <= GetValorRedondeado(limiteSup, decimalesRedondeo) &&
                            value >= GetValorRedondeado(limiteInf, decimalesRedondeo);
        }

        private bool CheckLimitesExclusion(decimal valor, decimal limite, 
                                            TiposValoracionExclusion tipo, 
                                            uint decimalesRedondeo)
        {
            var value = GetValorRedondeado(valor, decimalesRedondeo);
            var limit = GetValorRedondeado(limite, decimalesRedondeo);
            // With 2 decimals, value 4.996 and limit 5 both round to 5.00, so IgualA holds.
            switch (tipo)
            {
                case TiposValoracionExclusion.IgualA:
                    return value == limit;
                case TiposValoracionExclusion.MayorIgualA:
                    return value >= limit;
                case TiposValoracionExclusion.MenorIgualA:
                    return value <= limit;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tipo));
            }
        }

        private decimal GetValorRedondeado(decimal valor, uint decimalesRedondeo)
        {
            // Halves round away from zero: with 2 decimals, 2.345 becomes 2.35. decimal.Round
            // accepts only 0 to 28 decimals, so larger values throw.
            return decimal.Round(valor, (int)decimalesRedondeo, MidpointRounding.AwayFromZero);
        }

        private void AddInfo(CalculoValoracionesResponse response, string mensaje)
        {
            // Each message is followed by an empty line; a null Info starts empty, and the string
            // is rebuilt on every call.
            response.Info = new StringBuilder(response.Info)
                                    .AppendLine(mensaje)
                                    .AppendLine()
                                    .ToString();
        }
    }
}
