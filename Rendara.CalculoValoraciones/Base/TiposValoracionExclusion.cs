/*
 * Comparison kinds an exclusion rule stores in its short TipoValoracionExclusion field.
 */
namespace Rendara.CalculoValoracionesBase
{
    public enum TiposValoracionExclusion
    {
        IgualA,
        MayorIgualA,
        MenorIgualA
    }
}
