namespace Rendara.StandardEntitiesBase
{
    /// <summary>Entidad que se muestra y se elige en los buscadores.</summary>
    public interface ISearcherEntidad
    {
        string DisplayValue { get; }

        int EditValue { get; }
    }
}
