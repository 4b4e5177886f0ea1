using System;
using System.Globalization;
using Xamarin.Forms;

namespace Rendara.XamarinConverters
{
    /// <summary>Opacidad a partir de un bool (p. ej. Busy): true atenua el elemento, false lo deja opaco.</summary>
    public class InverseBoolToOpacityConverter : IValueConverter
    {
        const double OPACIDAD_ATENUADA = 0.5;
        const double OPACIDAD_COMPLETA = 1;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool valor && valor ? OPACIDAD_ATENUADA : OPACIDAD_COMPLETA;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
