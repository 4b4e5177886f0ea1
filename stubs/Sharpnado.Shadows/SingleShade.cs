// Stands in for Sharpnado.Shades.SingleShade (package not served here): the XAML markup extension
// that gives a Shadows view a list of one shade.
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sharpnado.Shades
{
    public class SingleShade : IMarkupExtension<IEnumerable<Shade>>
    {
        public double BlurRadius { get; set; } = 12;

        public double Opacity { get; set; } = 0.24;

        public Color Color { get; set; } = Color.Black;

        public IEnumerable<Shade> ProvideValue(IServiceProvider serviceProvider)
        {
            return new List<Shade> { new Shade { BlurRadius = BlurRadius, Opacity = Opacity, Color = Color } };
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }
    }
}
