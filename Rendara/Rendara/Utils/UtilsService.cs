/*
 * Decodes base64 text into a Xamarin.Forms image source.
 */
using System;
using System.IO;
using Rendara.UtilsBase;
using Xamarin.Forms;

namespace Rendara.Utils
{
    public class UtilsService : IUtilsService
    {
        public ImageSource ConvertFromStringToImageSource(string base64)
        {
            var bytes = Convert.FromBase64String(base64);
            // The factory opens a new stream over the same bytes on every load.
            return ImageSource.FromStream(() => new MemoryStream(bytes));
        }
    }
}
