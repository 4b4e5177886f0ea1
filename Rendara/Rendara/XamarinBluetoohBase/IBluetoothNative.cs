using System.Collections.ObjectModel;

namespace Rendara.XamarinBluetoohBase
{
    /// <summary>La impresora Bluetooth de la plataforma; cada plataforma la da por DependencyService.</summary>
    public interface IBluetoothNative
    {
        /// <summary>Conecta con el dispositivo emparejado de ese nombre (sin distinguir mayusculas).</summary>
        bool Connect(string name);

        void Close();

        ObservableCollection<string> PairedDevices();

        void SendByte(byte[] dataBuffer);

        void PrintString(string data);

        void LineFeed(int lfCount);

        int PrintAndroidFont(TypefacePrint typeface, bool isBold, bool isItalic, bool isUnderline, string textString, int widthDots, int textSize, int alignment);

        void PrintBitmap(string base64String, int textoAlineacionEnum, int size, int nLineWidth);
    }
}
