namespace Rendara.XamarinViewModelsBase
{
    /// <summary>Marca de los view models (emisor de los mensajes entre pantallas).</summary>
    public interface IViewModelBase
    {
    }
}
