using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Rendara.XamarinNavigationService
{
    /// <summary>Configuracion de la navegacion; la aplicacion la fija al arrancar.</summary>
    public static class ConfigValues
    {
        /// <summary>Colores de la barra de las paginas de navegacion.</summary>
        public static Color NavigationViewBarBackgroundColor { get; set; }

        public static Color NavigationViewBarTextColor { get; set; }

        /// <summary>View model de la pagina de inicio (NavigateToStart).</summary>
        public static Type StartPageViewModelType { get; set; }

        /// <summary>Paginas que se muestran solas como pagina principal, sin barra de navegacion.</summary>
        public static List<Type> SimplePageViewTypes { get; set; } = new List<Type>();
    }
}
