/*
 * Gives entities a read-only integer Id through one common interface.
 */
namespace Rendara.StandardEntitiesBase
{
    public interface IEntidadDominioBaseConId
    {
        int Id { get; }
    }
}
