/*
 * Contract that supplies the path string where images are to be saved.
 */
namespace EntradaUva.Services.Impresion.ImpresionRazor
{
    public interface IPhotoPath
    {
        string getRutaForSavingImage();
    }
}
