/*
 * Range rule, Minimo to Maximo, for one analysis type id.
 */
namespace Rendara.CalculoValoracionesBase
{
    public interface IValoracionMaximo
    {
        int IdAGTipoAnalitica { get; }
        decimal Minimo { get; }
        decimal Maximo { get; }
    }
}
