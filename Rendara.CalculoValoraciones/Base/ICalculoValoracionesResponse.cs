/*
 * Result of one valuation: points, price, the grade reached, the exclusion and maximum rules
 * applied, and info text.
 */
namespace Rendara.CalculoValoracionesBase
{
    public interface ICalculoValoracionesResponse
    {
        decimal Puntos { get; }
        decimal Precio { get; }
        IValoracionCalificacion Calificacion { get; }
        IValoracionExclusion ValoracionExclusionAplicada { get; }
        IValoracionMaximo ValoracionMaximoAplicado { get; }
        string Info { get; }
    }
}
