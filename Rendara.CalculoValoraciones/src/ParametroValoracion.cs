/*
 * Pairs an analytic type id with its measured value as one input.
 */
using Rendara.CalculoValoracionesBase;

namespace Rendara.CalculoValoraciones
{
    public class ParametroValoracion : IParametroValoracion
    {
        public int IdAGTipoAnalitica { get; set; }

        public decimal Valor { get; set; }
    }
}
