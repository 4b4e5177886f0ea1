/*
 * One analysis result: the analysis type id and its value.
 */
namespace Rendara.CalculoValoracionesBase
{
    public interface IParametroValoracion
    {
        int IdAGTipoAnalitica { get; }
        decimal Valor { get; }
    }
}
