using System;
using System.Globalization;
using Xamarin.Forms;

namespace Rendara.XamarinConverters
{
    /// <summary>
    /// decimal a texto en la cultura actual. De vuelta, el texto escrito como decimal: vacio o no
    /// numerico da 0.
    /// </summary>
    public class DecimalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is decimal numero ? numero.ToString(culture) : string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string texto = value as string;

            // Un numero a medio escribir ("12,") no se pasa al origen: volveria al control como "12"
            // y se perderia el separador decimal que se acaba de teclear.
            if (texto != null && texto.EndsWith(NumberFormatInfo.GetInstance(culture).NumberDecimalSeparator))
            {
                return Binding.DoNothing;
            }

            return decimal.TryParse(texto, NumberStyles.Number, culture, out var numero) ? numero : 0m;
        }
    }
}
