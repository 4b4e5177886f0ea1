namespace Rendara.XamarinViewModelsExtendido
{
    /// <summary>Modo en que se abre un buscador (datos de navegacion).</summary>
    public enum TiposBuscador
    {
        /// <summary>Se busca para elegir un elemento.</summary>
        SelectById
    }
}
