/*
 * Reports whether a bound value has any element; TieneElementos does the check, and
 * InverseCollectionToBoolConverter negates it.
 */
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace Rendara.XamarinConverters
{
    /// <summary>true cuando la coleccion tiene algun elemento; null o vacia da false.</summary>
    public class CollectionToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return TieneElementos(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        internal static bool TieneElementos(object value)
        {
            if (value is ICollection coleccion)
            {
                return coleccion.Count > 0;
            }

            // A sequence without a count takes one step of a fresh enumerator, so a lazy one is
            // started but not walked; null or a non-sequence gives false.
            return value is IEnumerable elementos && elementos.GetEnumerator().MoveNext();
        }
    }
}
