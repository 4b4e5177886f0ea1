/*
 * Prints to a Bluetooth device named in the PrintPage entity, such as the test page
 * DispositivosBluetoothViewModel navigates here with. PrintCommand opens a connection and writes
 * the entity's text. It then writes three sample lines that use IFormatter for size, style and
 * alignment, plus two raw strings, and then disconnects. Errors are logged and the busy state is
 * always cleared.
 */
using Rendara.XamarinBluetoohBase;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;
using System;
using Xamarin.CommunityToolkit.ObjectModel;
using Rendara.XamarinViewModelsExtendido;
using System.Threading.Tasks;
using Rendara.XamarinBluetooh;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Impresion
{
    public class PrintBluetoothViewModel : ViewModelCrudSqlite<PrintPage>
    {
        bool _isReadyToPrint;
        private readonly IBluetoothSPPService _bluetoothService;

        private string _titulo;
        protected override string NombreDialogoPermisos { get => string.Empty; }
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
        public bool IsReadyToPrint
        {
            get { return _isReadyToPrint; }
            set
            {
                _isReadyToPrint = value;
                OnPropertyChanged();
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

        public PrintBluetoothViewModel()
        {
            this.Titulo = AppResource.TituloPrintBluetooth;
            this._bluetoothService = Locator.Instance.Resolve<IBluetoothSPPService>();
            // Starts true.
            this.IsReadyToPrint = true;

        }

        /// <summary>Imprimir ticket</summary>
        public IAsyncCommand PrintCommand { get; set; }


        protected override void CreateCommands()
        {
            base.CreateCommands();
            this.PrintCommand = new AsyncCommand(this.PrintCommandExecute);
        }

        protected virtual async Task PrintCommandExecute()
        {
            try
            {
                InitOcupado();
                // Nothing is written when ConnectToDevice returns false, and the busy state is
                // still cleared.
                if (await _bluetoothService.ConnectToDevice(Entity.Dispositivo))
                {
                    await _bluetoothService.Write(Entity.TextoImprimir);
                    // The formatter is resolved on every print.
                    IFormatter formatter = Locator.Instance.Resolve<IFormatter>();
                    // Each formatted write passes the text, a style from Get() on the chained
                    // formatter call and an alignment from the same formatter.
                    await _bluetoothService.Write("Texto small derecha", formatter.Small().Get(), formatter.RightAlign());
                    await _bluetoothService.Write("Texto negrita derecha", formatter.Bold().Get(), formatter.CenterAlign());
                    await _bluetoothService.Write("Texto subrayado derecha", formatter.Underlined().Get(), formatter.LeftAlign());
                    // These strings are sent exactly as written, with no formatter arguments.
                    await _bluetoothService.Write("\x1b!0HelloWord\n");
                    await _bluetoothService.Write("\x1b!0HelloWord\n");
                    // Disconnect is only reached when every write succeeds, because any exception
                    // jumps to the catch block.
                    await _bluetoothService.Disconnect();
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PrintBluetoothViewModel).ToString(), nameof(this.PrintCommandExecute), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

    }
}
