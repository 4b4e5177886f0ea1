/*
 * Holds one calculation's result: summed points, final price, chosen rating, any exclusion or
 * maximum row that was applied, and a text trace.
 */
using Rendara.CalculoValoracionesBase;

namespace Rendara.CalculoValoraciones
{
    internal class CalculoValoracionesResponse : ICalculoValoracionesResponse
    {
        public decimal Puntos { get; set; }
        public decimal Precio { get; set; }
        public IValoracionCalificacion Calificacion { get; set; }
        public IValoracionExclusion ValoracionExclusionAplicada { get; set; }
        public IValoracionMaximo ValoracionMaximoAplicado { get; set; }
        public string Info { get; set; }
    }
}
