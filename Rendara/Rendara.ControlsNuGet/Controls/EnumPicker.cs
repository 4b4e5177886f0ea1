using System;
using System.Linq;
using Xamarin.Forms;

namespace Rendara.ControlsNuGet.Controls
{
    /// <summary>Picker con los valores del enumerado T; SelectedItem es el valor elegido.</summary>
    public class EnumPicker<T> : Picker
        where T : struct
    {
        public EnumPicker()
        {
            ItemsSource = Enum.GetValues(typeof(T)).Cast<T>().ToList();
        }
    }
}
