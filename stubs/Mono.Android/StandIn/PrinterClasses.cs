// Stands in for the printer maker's Java SDK classes on 002's print path (ESCPOSPrinter,
// ESCPOSImage, BluetoothPort, RequestHandler): what they answer and the state they keep. Every
// call to them is recorded before it runs (Jvm.cs).
using System;
using Android.Graphics;

namespace MonoAndroidStandIn
{
    internal sealed class EscPosPrinterClass : JavaClass
    {
        public EscPosPrinterClass() : base("com/telrador/jpos/printer/ESCPOSPrinter")
        {
        }

        public override object Invoke(JavaInstance self, string member, object[] args)
        {
            switch (member)
            {
                case "printerCheck.()I":
                    return RecordingPrinter.PrinterCheck;
                case "status.()I":
                    return RecordingPrinter.Status;
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// printBitmap(Bitmap, int) encodes the bitmap as an ESC/POS raster image (GS v 0: one bit a
    /// dot, dark dots set) and answers its length; getImage(byte[]) copies it into the array.
    /// </summary>
    internal sealed class EscPosImageClass : JavaClass
    {
        private const string Imagen = "image";

        public EscPosImageClass() : base("com/telrador/jpos/printer/ESCPOSImage")
        {
        }

        public override object Invoke(JavaInstance self, string member, object[] args)
        {
            switch (member)
            {
                case "printBitmap.(Landroid/graphics/Bitmap;I)I":
                    byte[] imagen = Raster((Bitmap)args[0]);
                    self.Fields[Imagen] = imagen;
                    return imagen.Length;
                case "getImage.([B)I":
                    byte[] origen = self.Fields.TryGetValue(Imagen, out object valor) ? (byte[])valor : new byte[0];
                    byte[] destino = (byte[])args[0];
                    int longitud = Math.Min(origen.Length, destino.Length);
                    Array.Copy(origen, destino, longitud);
                    return longitud;
                default:
                    return null;
            }
        }

        private static byte[] Raster(Bitmap bitmap)
        {
            int bytesFila = (bitmap.Width + 7) / 8;
            byte[] salida = new byte[8 + bytesFila * bitmap.Height];
            salida[0] = 0x1D;
            salida[1] = 0x76;
            salida[2] = 0x30;
            salida[3] = 0x00;
            salida[4] = (byte)(bytesFila & 0xFF);
            salida[5] = (byte)(bytesFila >> 8);
            salida[6] = (byte)(bitmap.Height & 0xFF);
            salida[7] = (byte)(bitmap.Height >> 8);
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    int color = bitmap.GetPixel(x, y);
                    int alfa = (color >> 24) & 0xFF;
                    int luz = (((color >> 16) & 0xFF) * 299 + ((color >> 8) & 0xFF) * 587 + (color & 0xFF) * 114) / 1000;
                    // Seen on white paper: a transparent dot is paper.
                    luz = (luz * alfa + 255 * (255 - alfa)) / 255;
                    if (luz < 128)
                    {
                        salida[8 + y * bytesFila + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
            return salida;
        }
    }

    /// <summary>One port for the process (getInstance), connected to a paired device or not.</summary>
    internal sealed class BluetoothPortClass : JavaClass
    {
        private const string Conectado = "connected";
        private readonly object _lock = new object();
        private JavaInstance _instancia;

        public BluetoothPortClass() : base("com/telrador/port/android/BluetoothPort")
        {
        }

        public override object InvokeStatic(string member, object[] args)
        {
            if (member == "getInstance.()Lcom/telrador/port/android/BluetoothPort;")
            {
                lock (_lock)
                {
                    return _instancia ?? (_instancia = new JavaInstance(this));
                }
            }
            return null;
        }

        public override object Invoke(JavaInstance self, string member, object[] args)
        {
            switch (member)
            {
                case "connect.(Landroid/bluetooth/BluetoothDevice;)V":
                    if (args[0] == null)
                    {
                        throw new ArgumentNullException("device");
                    }
                    self.Fields[Conectado] = true;
                    return null;
                case "isConnected.()Z":
                    return self.Fields.TryGetValue(Conectado, out object conectado) && (bool)conectado;
                case "disconnect.()V":
                    self.Fields[Conectado] = false;
                    return null;
                default:
                    return null;
            }
        }
    }

    /// <summary>run() serves the port until its thread is interrupted.</summary>
    internal sealed class RequestHandlerClass : JavaClass
    {
        public RequestHandlerClass() : base("com/telrador/request/android/RequestHandler")
        {
        }

        public override object Invoke(JavaInstance self, string member, object[] args)
        {
            if (member == "run.()V")
            {
                Java.Lang.Thread.WaitForInterrupt();
            }
            return null;
        }
    }
}
