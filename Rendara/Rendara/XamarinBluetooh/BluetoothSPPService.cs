using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Rendara.XamarinBluetoohBase;
using Xamarin.Forms;

namespace Rendara.XamarinBluetooh
{
    /// <summary>
    /// IBluetoothSPPService sobre la impresora de la plataforma (IBluetoothNative por DependencyService).
    /// Cada llamada a la impresora va en su propia tarea, porque espera al Bluetooth.
    /// </summary>
    public class BluetoothSPPService : IBluetoothSPPService
    {
        /// <summary>
        /// Ancho de un caracter en tamaños de fuente: el de las fuentes monoespaciadas (0,6 em). Asi
        /// una linea de 800 puntos a 24 lleva 55 caracteres.
        /// </summary>
        private const double AnchoCaracter = 0.6;

        private bool _impreso;

        IBluetoothNative Nativo => DependencyService.Get<IBluetoothNative>();

        public int TimeAfterPrint { get; set; }

        public bool IsConnectBluetooth()
        {
            try
            {
                // Sin Bluetooth la plataforma no puede dar sus dispositivos emparejados.
                Nativo.PairedDevices();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Task<ObservableCollection<DeviceBluetoothSPP>> GetSystemConnectedOrPairedDevices()
        {
            return Task.Run(() => new ObservableCollection<DeviceBluetoothSPP>(Nativo.PairedDevices()
                .Select(nombre => new DeviceBluetoothSPP { Name = nombre, Id = nombre, NativeDevice = nombre })));
        }

        public Task<bool> ConnectToDevice(string deviceName)
        {
            _impreso = false;
            return Task.Run(() => Nativo.Connect(deviceName));
        }

        public async Task Disconnect()
        {
            if (_impreso)
            {
                await Task.Delay(TimeSpan.FromSeconds(TimeAfterPrint));
            }
            _impreso = false;
            await Task.Run(() => Nativo.Close());
        }

        public Task Write(string text)
        {
            return Imprimir(nativo => nativo.PrintString(text));
        }

        public Task Write(string text, byte[] fontFormat, byte[] alignFormat)
        {
            return Imprimir(nativo =>
            {
                nativo.SendByte(fontFormat);
                nativo.SendByte(alignFormat);
                nativo.PrintString(text);
                nativo.LineFeed(1);
            });
        }

        public Task WriteLn()
        {
            return LineFeed(1);
        }

        public Task LineFeed(int lines)
        {
            return Imprimir(nativo => nativo.LineFeed(lines));
        }

        public Task WriteBitmap(string base64Image, int alignment, int size, int lineWidth)
        {
            return Imprimir(nativo => nativo.PrintBitmap(base64Image, alignment, size, lineWidth));
        }

        public Task WriteLnFont(string text, int widthDots, int textSize, int alignment, bool isBold = false, bool isItalic = false, bool isUnderline = false, TypefacePrint typeface = TypefacePrint.Default)
        {
            return Imprimir(nativo => nativo.PrintAndroidFont(typeface, isBold, isItalic, isUnderline, text, widthDots, textSize, alignment));
        }

        public Task WriteLnFont(string label, string value, int widthDots, int textSize, int alignment, bool isBold = false, bool isItalic = false, bool isUnderline = false, TypefacePrint typeface = TypefacePrint.Default)
        {
            label = label ?? string.Empty;
            value = value ?? string.Empty;
            // La etiqueta a la izquierda y el valor pegado al margen derecho; si no caben, separados por un espacio.
            int caracteres = (int)(widthDots / (textSize * AnchoCaracter));
            string linea = label + new string(' ', Math.Max(1, caracteres - label.Length - value.Length)) + value;
            return WriteLnFont(linea, widthDots, textSize, alignment, isBold, isItalic, isUnderline, typeface);
        }

        private Task Imprimir(Action<IBluetoothNative> accion)
        {
            _impreso = true;
            IBluetoothNative nativo = Nativo;
            return Task.Run(() => accion(nativo));
        }
    }
}
