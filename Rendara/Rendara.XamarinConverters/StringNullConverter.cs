/*
 * Shows any bound value as text through ToString, with null shown as an empty string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Rendara.XamarinConverters
{
    /// <summary>El texto del valor; null da cadena vacia.</summary>
    public class StringNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString() ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The text goes back to the source unchanged, not parsed to the original type.
            return value;
        }
    }
}
