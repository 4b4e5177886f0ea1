/*
 * Lets XAML name an embedded image through the Source content property, resolved by
 * ImageResourceApp.GetImage; an unset Source yields null.
 */
using System;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace EntradaUva.Extensions.ImageResource
{
    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : IMarkupExtension
    {
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return ImageResourceApp.GetImage(Source);
        }

        public string Source { get; set; }
    }
}
