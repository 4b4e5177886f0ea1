/*
 * Points for one analysis type, tied to a Minimo–Maximo range.
 */
namespace Rendara.CalculoValoracionesBase
{
    public interface IValoracionPuntos
    {
        int IdAGTipoAnalitica { get; }
        decimal Minimo { get; }
        decimal Maximo { get; }
        decimal Puntos { get; }
    }
}
