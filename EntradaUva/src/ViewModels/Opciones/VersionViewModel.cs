/*
 * Shows the device's manufacturer and model and lets the user open a fixed web address through the
 * platform launcher. Each of the four InitAsync overloads fills DeviceInformation before handing
 * off to the matching base overload, so the text is set whichever one navigation calls.
 * NavigateToUrl runs the launch inside the busy state.
 */
using EntradaUva.Helpers;
using System;
using Rendara.XamarinViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;

namespace EntradaUva.ViewModels.Opciones
{
    public class VersionViewModel : ViewModelBase
    {
        #region Attributos
        private string _deviceInformation;
        #endregion

        #region Readonly Attributes
        public string Url => "https://vendor.example/";
        #endregion

        #region Properties
        public string DeviceInformation
        {
            get { return _deviceInformation; }
            set
            {
                _deviceInformation = value;
                OnPropertyChanged(nameof(DeviceInformation));
            }
        }
        public IAsyncCommand NavigateToUrl { get; set; }
        #endregion

        #region Methods
        protected override void CreateCommands()
        {
            base.CreateCommands();
            NavigateToUrl = new AsyncCommand(NavigateToUrlExecute);
        }

        /// <summary>
        /// Funcion que se llamará cuando se pulse en el botón desarrollado por...
        /// </summary>
        private async System.Threading.Tasks.Task NavigateToUrlExecute()
        {
            try
            {
                InitOcupado();
                Uri uri = new Uri(Url);
                // When no handler can open the address nothing happens and no message is shown;
                // the finally block still clears the busy state, including when the launcher
                // throws, in which case the exception continues to the command.
                if (await Launcher.CanOpenAsync(uri))
                {
                    await Launcher.OpenAsync(uri);
                }
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// Funcion que se llamará al cargar la pantalla
        /// </summary>
        public override System.Threading.Tasks.Task InitAsync(object navigationData)
        {
            // Runs synchronously before base.InitAsync starts, so the label is already set when
            // the returned task begins.
            LoadDeviceInfo();
            return base.InitAsync(navigationData);
        }
        public override System.Threading.Tasks.Task InitAsync(object navigationData, object parameter)
        {
            LoadDeviceInfo();
            return base.InitAsync(navigationData, parameter);
        }
        public override System.Threading.Tasks.Task InitAsync(object navigationData, object parameter, string mensaje)
        {
            LoadDeviceInfo();
            return base.InitAsync(navigationData, parameter, mensaje);
        }
        public override System.Threading.Tasks.Task InitAsync(object navigationData, string mensaje)
        {
            LoadDeviceInfo();
            return base.InitAsync(navigationData, mensaje);
        }




        /// <summary>
        /// Carga la información del dispositivo
        /// </summary>
        private void LoadDeviceInfo()
        {
            // Null members interpolate as empty text, so a missing manufacturer with model X1
            // gives " - X1"; with manufacturer Acme and model X1 it gives "Acme - X1".
            DeviceInformation = $"{GlobalValues.DEVICE_INFO.Manufacturer} - {GlobalValues.DEVICE_INFO.Model}";
        }
        #endregion
    }
}
