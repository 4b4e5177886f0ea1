/*
 * Lists the phone's connected or paired Bluetooth devices, connects to the one picked and stores
 * its name in the user's options. The device list is loaded by GetDeviceListCommand into Devices.
 * Picking a device through SelectedDevice starts ConnectToDevice and saves the name to SQLite in
 * OpcionesUsuario, then clears the selection. Once connected, the device name either goes to a
 * test print page or is sent through MessagingCenter to whoever opened this screen, depending on
 * Mensaje.
 */
using Rendara.XamarinBluetoohBase;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Impresion
{
    public class DispositivosBluetoothViewModel : ViewModelCrudSqlite<OpcionesUsuario>
    {
        /// <summary>
        /// Resolved once in the constructor and shared by the connect and list methods.
        /// </summary>
        private readonly IBluetoothSPPService _bluetoothServiceSPP;
        ObservableCollection<DeviceBluetoothSPP> _devices;
        private DeviceBluetoothSPP _selectedDevice;
        private string _titulo;
        /// <summary>
        /// Set true only while the device list is being fetched and reset in the finally block, so
        /// it ends false even when the fetch fails.
        /// </summary>
        private bool _isScanning;
        protected override string NombreDialogoPermisos { get => string.Empty; }
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        public bool IsScanning
        {
            get
            {
                return _isScanning;
            }
            set
            {
                _isScanning = value;
                OnPropertyChanged();
            }
        }
        public ObservableCollection<DeviceBluetoothSPP> Devices
        {
            get
            {
                return _devices;
            }
            set
            {
                _devices = value;
                OnPropertyChanged();
            }
        }

        public DeviceBluetoothSPP SelectedDevice
        {
            get
            {
                return _selectedDevice;
            }
            // Setting a non-null device starts the connection and saves the choice. A null value
            // only raises the property change.
            set
            {
                _selectedDevice = value;
                OnPropertyChanged();

                if(_selectedDevice != null)
                {
                    // ConnectToDevice is async void and is not awaited, so it returns at its first
                    // await and its dialogs and navigation run alongside the save below.
                    ConnectToDevice(_selectedDevice.Name);
                    // Wait blocks the setter until the options row is read, updated and saved and
                    // the selection is cleared.
                    Task.Run(async () =>
                    {
                        try
                        {
                            InitOcupado();
                            // Loads the stored options with all child levels, and the first row
                            // becomes the Entity that is updated and saved back.
                            List<OpcionesUsuario> opcionesUsuario = await this.SqliteService.GetItemsWithChildrenAsync<OpcionesUsuario>(onlyFirstLevel: false);
                            this.Entity = opcionesUsuario.FirstOrDefault();
                            this.Entity.DispositivoBluetooth = _selectedDevice.Name;
                            // The second argument is passed as false, as in the load call above.
                            await this.SqliteService.SaveItemWithChildrenAsync(this.Entity, false);
                        }
                        catch (Exception ex)
                        {
                            GlobalValues.LOG.WriteLogErr(typeof(DispositivosBluetoothViewModel).ToString(), nameof(SelectedDevice), ex);
                        }
                        finally
                        {
                            FinishOcupado();
                        }

                        // Runs after the finally block and re-enters this setter with null, which
                        // the null check turns into a plain property change that clears the
                        // selection.
                        SelectedDevice = null;

                    }).Wait();
        }
            }
        }

        public string Titulo
        {
            get { return _titulo; }
            set
            {
                _titulo = value;
                OnPropertyChanged();
            }
        }

        public DispositivosBluetoothViewModel()
        {
            this.Titulo = AppResource.TituloDispositivosBluetooth;
            // Resolved through Locator, so the same service interface is used here and in
            // PrintBluetoothViewModel.
            this._bluetoothServiceSPP = Locator.Instance.Resolve<IBluetoothSPPService>();            
        }

        /// <summary>Solicita los dispositivos con bluetooth habilitados</summary>
        public IAsyncCommand GetDeviceListCommand { get; set; }
        
        /// <summary>
        /// The base commands are created first, and then GetDeviceListCommand is added.
        /// </summary>
        protected override void CreateCommands()
        {
            base.CreateCommands();
            //Obtener el listado de dispositivos
            this.GetDeviceListCommand = new AsyncCommand(this.GetDeviceListExecute);
        }

        /// <summary>Conectar con el dispositivo bluetooth seleccionado</summary>
        protected async void ConnectToDevice(string device)
        {
            try
            {
                InitOcupado();
                // When this check fails or the name is empty, nothing is connected and no alert is
                // shown, and only the busy state is set and cleared.
                if (this._bluetoothServiceSPP.IsConnectBluetooth() && !string.IsNullOrEmpty(device))
                {
                    bool result = await this._bluetoothServiceSPP.ConnectToDevice(device);
                    if (result)
                    {
                        //Acción a realizar sobre la impresora.
                        await this._dialogService.ShowAlertAsync(AppResource.BluetoothConectadoOK, AppResource.Informacion, AppResource.Aceptar);
                        // Disconnects right after a successful test connection, so the next screen
                        // or receiver opens its own connection.
                        await this._bluetoothServiceSPP.Disconnect();

                        // Builds the sample PrintPage handed to PrintBluetoothViewModel, using the
                        // connected device name and two lines of test text.
                        var paginaPrueba = new PrintPage()
                        {
                            Dispositivo = device,
                            TextoImprimir = "Una prueba\nDos prueba\n",
                        };


                        // With no Mensaje, the user is taken to the test print screen. Otherwise
                        // the device name is returned to the sender and this screen closes.
                        if (this.Mensaje == null)
                        {
                            await this._navigationService.NavigateToAsync<PrintBluetoothViewModel>(paginaPrueba);
                        }
                        else
                        {
                            // Uses Mensaje's string form as the message key and the device name as
                            // the payload, so a subscriber to that key on IViewModelBase receives
                            // the chosen device.
                            MessagingCenter.Send<IViewModelBase, string>(this, this.Mensaje.ToString(), device);
                            await this._navigationService.NavigateBackAsync();
                        }
                    }
                    else
                    {
                        await this._dialogService.ShowAlertAsync(AppResource.BluetoothConectadoKO, AppResource.Error, AppResource.Aceptar);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(DispositivosBluetoothViewModel).ToString(), nameof(this.ConnectToDevice), ex);
            }
            finally 
            { 
                FinishOcupado(); 
            }
        }

        /// <summary>Solicitar al usuario los dispositivos bluetooth encontrados</summary>
        protected virtual async Task GetDeviceListExecute()
        {
            try
            {
                InitOcupado();

                // Devices is only replaced when this check passes, so otherwise the previous list
                // stays.
                if (this._bluetoothServiceSPP.IsConnectBluetooth())
                {
                    IsScanning = true;
                    Devices = await _bluetoothServiceSPP.GetSystemConnectedOrPairedDevices(); //Todos los dispositivos que estan conectados y emparejados con al telefono.
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(DispositivosBluetoothViewModel).ToString(), nameof(this.GetDeviceListExecute), ex);
            }
            finally
            {
                // Both flags are reset here so they clear even if the device query throws.
                IsScanning = false;
                FinishOcupado();
            }
        }

        /// <summary>Liberar campos del ViewModel</summary>
        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
