namespace EntradaUva.Services.Impresion.ImpresionDirecta
{
    /// <summary>
    /// Impresion "Directa": lineas ESC/POS a la impresora Bluetooth de las opciones.
    /// </summary>
    public interface IImpresionDirecta : IImpresionService
    {
    }
}
