namespace EntradaUva.Services.Impresion.ImpresionRazor
{
    /// <summary>
    /// Impresion "Dispositivo": documentos HTML de las plantillas Razor que imprime el servicio de
    /// impresion de la plataforma.
    /// </summary>
    public interface IImpresionRazor : IImpresionService
    {
    }
}
