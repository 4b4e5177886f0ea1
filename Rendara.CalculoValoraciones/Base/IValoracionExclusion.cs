/*
 * Exclusion rule for one analysis type: a limit, a comparison kind stored as short, and an
 * optional grade id.
 */
namespace Rendara.CalculoValoracionesBase
{
    public interface IValoracionExclusion
    {
        int IdAGTipoAnalitica { get; }
        decimal Limite { get; }
        /// <summary>A <see cref="TiposValoracionExclusion"/> value.</summary>
        short TipoValoracionExclusion { get; }
        int? IdAGValoracionCalificacion { get; }
    }
}
