using System;
using Xamarin.Forms;

namespace Rendara.ControlsNuGet.Model
{
    /// <summary>Entrada de menu: su texto, su icono y el view model al que lleva, con su parametro.</summary>
    public class CustomMenuItem
    {
        /// <param name="destacado">No se usa en esta aplicacion (siempre false).</param>
        /// <param name="seleccionado">No se usa en esta aplicacion (siempre false).</param>
        /// <param name="navigationData">No se usa en esta aplicacion (siempre null).</param>
        public CustomMenuItem(string name, Type pageType, ImageSource icon, bool destacado, bool seleccionado, object navigationData = null, object navigationParameter = null)
        {
            Name = name;
            PageType = pageType;
            Icon = icon;
            NavigationParameter = navigationParameter;
        }

        public string Name { get; set; }

        /// <summary>View model al que lleva la entrada; null en las que no navegan.</summary>
        public Type PageType { get; set; }

        public ImageSource Icon { get; set; }

        public object NavigationParameter { get; set; }
    }
}
