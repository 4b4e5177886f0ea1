namespace Rendara.XamarinServiciosWebBase
{
    /// <summary>
    /// Kind of service a synchroniser reads from; both kinds are fetched as a plain JSON list.
    /// </summary>
    public enum TypeService
    {
        Default,
        None
    }
}
