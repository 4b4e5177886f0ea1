/*
 * Gets the image-saving path from the platform's IPhotoPath implementation through
 * DependencyService.
 */
using Xamarin.Forms;

namespace EntradaUva.Services.Impresion.ImpresionRazor
{
    public class ImagePath
    {
        public static string GetPath()
        {
            return DependencyService.Get<IPhotoPath>().getRutaForSavingImage();
        }
    }
}
