/*
 * Code-behind for a Xamarin.Forms content page whose only code is a constructor that loads its
 * markup. The XamlCompilation attribute compiles that markup at build time, so markup errors show
 * up when building rather than when the page opens. Any layout, bindings or behaviour must come
 * from the markup or be set by whoever creates the page.
 */
using Rendara.CalculoValoracionesBase;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rendara.StandardEntities;
using Rendara.XamarinAdapter;
using EntradaUva.Services.Autenticacion;
using EntradaUva.StandardLogin.Views;
using Rendara.XamarinViewModelsExtendido;
using Rendara.StandardEntities.Data;
using EntradaUva.ViewModels;
using Rendara.UtilsBase;
using EntradaUva.Views.Productos;
using Rendara.ControlsNuGet.ViewModels;
using Rendara.ControlsNuGet.Pages;
using Rendara.XamarinViewModels.CustomFunctions.Interfaces;
using Rendara.XamarinViewModels;
using EntradaUva.Controls.ViewModels;
using Rendara.ControlsNuGet.Pages.ViewModels;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinViews;
using EntradaUva.Views.Terceros;
using Rendara.ControlsNuGet.Pages.Services;
using Rendara.XamarinServiciosWebExtensionBase;
using EntradaUva.Bolsas.ViewModels;
using Rendara.Utils.Securities;
using EntradaUva.Enumerados;
using EntradaUva.Services;
using Rendara.XamarinSqlite;
using Rendara.XamarinDialogService.Services;
using EntradaUva.Services.Bluetooth;
using EntradaUva.Services.Printer;
using EntradaUva.Services.SincronizacionStockTablet;
using Rendara.XamarinPermissionService;
using Rendara.XamarinPermissionService.Services;
using Rendara.XamarinPermissionService.Models;
using Rendara.ControlsNuGet;
using EntradaUva.Services.GPS;
using EntradaUva.Services.GPS.ViewModels;
using EntradaUva.Services.GPS.RegistrarGps;
using EntradaUva.Services.Impresion;
using EntradaUva.Views.Impresion;
using EntradaUva.Impresion.ViewModels;

namespace EntradaUva
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Borrar_HomeDetailPage : ContentPage
    {
        /// <summary>
        /// Takes no arguments, so the page gets no services or view model here; any BindingContext
        /// has to be set later by the caller or declared in the markup.
        /// </summary>
        public Borrar_HomeDetailPage()
        {
            // Builds the element tree declared in the paired XAML and assigns named elements to
            // their fields; those fields stay null until this call returns.
            InitializeComponent();
        }
    }
}
