/*
 * Converts between a bound DateTime and a DateTimeOffset; any other value, null included, becomes
 * null in either direction.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Rendara.XamarinConverters
{
    /// <summary>DateTime a DateTimeOffset (con la zona del dispositivo) y de vuelta.</summary>
    public class DateTimeToDateTimeOffsetConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The offset follows the DateTime's Kind: Utc gives zero, and the others get the
            // device zone's offset.
            return value is DateTime fecha ? new DateTimeOffset(fecha) : (object)null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is DateTimeOffset fecha ? fecha.DateTime : (object)null;
        }
    }
}
