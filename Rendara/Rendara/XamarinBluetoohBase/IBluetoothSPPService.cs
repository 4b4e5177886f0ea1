using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Rendara.XamarinBluetoohBase
{
    /// <summary>Impresion en una impresora Bluetooth (perfil de puerto serie) emparejada con el telefono.</summary>
    public interface IBluetoothSPPService
    {
        /// <summary>Segundos que se esperan antes de desconectar, para que la impresora termine lo enviado.</summary>
        int TimeAfterPrint { get; set; }

        /// <summary>Si el telefono tiene el Bluetooth disponible.</summary>
        bool IsConnectBluetooth();

        /// <summary>Los dispositivos emparejados con el telefono; no busca otros nuevos.</summary>
        Task<ObservableCollection<DeviceBluetoothSPP>> GetSystemConnectedOrPairedDevices();

        /// <summary>Conecta con el dispositivo emparejado de ese nombre; false si no lo hay o no conecta.</summary>
        Task<bool> ConnectToDevice(string deviceName);

        Task Disconnect();

        /// <summary>Envia el texto tal cual, codigos ESC/POS incluidos.</summary>
        Task Write(string text);

        /// <summary>Envia los codigos de formato y de alineacion y despues el texto, como una linea.</summary>
        Task Write(string text, byte[] fontFormat, byte[] alignFormat);

        Task WriteLn();

        Task LineFeed(int lines);

        /// <summary>Imprime una imagen en base64 (0 izquierda, 1 centro, 2 derecha) en una linea de lineWidth puntos.</summary>
        Task WriteBitmap(string base64Image, int alignment, int size, int lineWidth);

        /// <summary>Imprime una linea de texto con una fuente del telefono, en widthDots puntos de ancho.</summary>
        Task WriteLnFont(string text, int widthDots, int textSize, int alignment, bool isBold = false, bool isItalic = false, bool isUnderline = false, TypefacePrint typeface = TypefacePrint.Default);

        /// <summary>Imprime en una linea la etiqueta a la izquierda y el valor a la derecha.</summary>
        Task WriteLnFont(string label, string value, int widthDots, int textSize, int alignment, bool isBold = false, bool isItalic = false, bool isUnderline = false, TypefacePrint typeface = TypefacePrint.Default);
    }
}
