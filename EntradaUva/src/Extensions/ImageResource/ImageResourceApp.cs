/*
 * Turns an embedded-resource name into an ImageSource loaded from the assembly that holds
 * ImageResourceExtension; a null name gives null.
 */
using System.Reflection;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace EntradaUva.Extensions.ImageResource
{
    public class ImageResourceApp
    {
        public static ImageSource GetImage(string source)
        {
            if(source == null)
            {
                return null;
            }

            return ImageSource.FromResource(source, typeof(ImageResourceExtension).GetTypeInfo().Assembly);
        }
    }
}
