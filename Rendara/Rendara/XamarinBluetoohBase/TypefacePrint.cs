namespace Rendara.XamarinBluetoohBase
{
    /// <summary>Fuente del telefono con la que se imprime el texto.</summary>
    public enum TypefacePrint
    {
        Default,
        DefaultBold,
        SansSerif,
        Serif,
        Monospace,
        Mono = Monospace,
    }
}
