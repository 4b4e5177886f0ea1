using Xamarin.Forms;

namespace Rendara.UtilsBase
{
    public interface IUtilsService
    {
        /// <summary>La imagen de un texto en base64.</summary>
        ImageSource ConvertFromStringToImageSource(string base64);
    }
}
