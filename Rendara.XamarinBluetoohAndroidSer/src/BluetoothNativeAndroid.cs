/*
 * Wraps the printer library's printer and image objects behind the shared Bluetooth printer
 * interface for Android. Connect looks up a bonded device by name, opens the shared Bluetooth
 * port, and starts a request-handler thread if the port reports it is connected. Close interrupts
 * that thread and disconnects the port. Most printing calls forward unchanged to one printer
 * object. PrintBitmap decodes a Base64 image, flattens transparent images onto white, converts
 * them with the image object, and sends the bytes through the printer. PrinterStatus reduces the
 * library's check and status codes to a single value.
 */
using Android.Bluetooth;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Rendara.XamarinBluetoohAndroid.Servicios
{
    public class BluetoothNativeAndroid : Rendara.XamarinBluetoohBase.IBluetoothNative
    {
        /// <summary>
        /// Created once in the constructor and reused by every print call; no print method checks
        /// whether Connect succeeded first.
        /// </summary>
        Com.Telrador.Jpos.Printer.ESCPOSPrinter _posPtr;
        Com.Telrador.Jpos.Printer.ESCPOSImage _posImg;
        /// <summary>
        /// Request-handler thread started by Connect and cleared by DisposeThread; it stays null
        /// when the port never reports connected.
        /// </summary>
        Java.Lang.Thread _hThread = null;
        /// <summary>
        /// Taken from the port's shared Instance in Connect, so Close disconnects nothing if
        /// Connect never got that far.
        /// </summary>
        Com.Telrador.Port.Android.BluetoothPort _bluetoothPort = null;

        public BluetoothNativeAndroid()
        {
            _posPtr = new Com.Telrador.Jpos.Printer.ESCPOSPrinter();
            _posImg = new Com.Telrador.Jpos.Printer.ESCPOSImage();
        }
        /// <summary>
        /// True only when PrinterStatus reports 0. PrinterStatus returns -1 after an exception,
        /// so a failed check or status call gives false here.
        /// </summary>
        public bool PrinterStatusOk()
        {
            if (this.PrinterStatus() != 0)
                return false;
            return true;
        }

        public bool Connect(string name)
        {
            try
            {
                // The port is a shared instance, so every object of this class uses the same
                // connection.
                _bluetoothPort = Com.Telrador.Port.Android.BluetoothPort.Instance;

                BluetoothAdapter BluetoothAdapter = BluetoothAdapter.DefaultAdapter;
                // Matching ignores case because both sides are upper-cased; if several bonded
                // devices share a name, the first one enumerated is used.
                var hDevice = BluetoothAdapter.BondedDevices.ToList().FirstOrDefault(w => w.Name.ToUpper() == name.ToUpper());

                if (hDevice != null)
                {
                    // The return value reflects only that a device matched and this call did not
                    // throw; IsConnected decides only whether the handler thread starts.
                    _bluetoothPort.Connect(hDevice);

                    if (Com.Telrador.Port.Android.BluetoothPort.Instance.IsConnected)
                    {
                        Com.Telrador.Request.Android.RequestHandler rh = new Com.Telrador.Request.Android.RequestHandler();
                        _hThread = new Java.Lang.Thread(rh);
                        _hThread.Start();
                    }
                    return true;
                }
            }
            catch (Exception excp)
            {
                // Any exception, including one from a null device name, stops a live handler
                // thread and falls through to return false.
                DisposeThread();
            }
            return false;
        }

        private void DisposeThread()
        {
            // The reference is cleared only when the thread is still alive, so a thread that has
            // already finished keeps its reference until a later call.
            if (_hThread != null && _hThread.IsAlive)
            {
                _hThread.Interrupt();
                _hThread = null;
            }
        }

        public void Close()
        {
            // Close is safe to call before Connect, since both the thread and the port are
            // null-checked; any error while disconnecting is swallowed.
            try
            {
                DisposeThread();

                if (_bluetoothPort != null)
                {
                    _bluetoothPort.Disconnect();
                }
            }
            catch (Exception excp)
            {

            }
        }

        /// <summary>
        /// Returns the names of all bonded devices in enumeration order, keeping duplicates, so the
        /// list can feed the name passed to Connect.
        /// </summary>
        public ObservableCollection<string> PairedDevices()
        {
            BluetoothAdapter BluetoothAdapter = BluetoothAdapter.DefaultAdapter;
            ObservableCollection<string> listItems = new ObservableCollection<string>();

            foreach (BluetoothDevice bd in BluetoothAdapter.BondedDevices)
            {
                listItems.Add(bd.Name);
            }

            return listItems;
        }

        public void PrintPageModeData()
        {
            _posPtr.PrintPageModeData();
        }

        public void PrintNormal(string cadena)
        {
            _posPtr.PrintNormal(cadena);
        }
        public void SendByte(byte[] dataBuffer)
        {
            _posPtr.SendByte(dataBuffer);
        }

        public void PrintString(string data)
        {
            _posPtr.PrintString(data);
        }

        public void PrintText(string data, int alignment, int attribute, int textSize)
        {
            _posPtr.PrintText(data, alignment, attribute, textSize);
        }

        public void PrintBarCode(string data, int symbology, int height, int width, int alignment, int textPosition)
        {
            _posPtr.PrintBarCode(data, symbology, height, width, alignment, textPosition);
        }

        public void LineFeed(int lfCount)
        {
            _posPtr.LineFeed(lfCount);
        }

        public void SetPageMode(bool pagemode)
        {
            _posPtr.SetPageMode(pagemode);
        }

        public void SetPrintDirection(int direction)
        {
            _posPtr.SetPrintDirection(direction);
        }

        public void SetDPI(int dpi)
        {
            _posPtr.SetDPI(dpi);
        }

        /// <summary>
        /// Maps the shared enum onto Android typefaces; any value outside the five listed cases
        /// falls back to Typeface.Default, the same as the Default case.
        /// </summary>
        private Android.Graphics.Typeface ResolveTypeface(Rendara.XamarinBluetoohBase.TypefacePrint typefacePrint)
        {
            switch(typefacePrint)
            {
                case XamarinBluetoohBase.TypefacePrint.Serif:
                    return Android.Graphics.Typeface.Serif;
                case XamarinBluetoohBase.TypefacePrint.SansSerif:
                    return  Android.Graphics.Typeface.SansSerif;
                case XamarinBluetoohBase.TypefacePrint.DefaultBold:
                    return  Android.Graphics.Typeface.DefaultBold;
                case XamarinBluetoohBase.TypefacePrint.Default:
                    return  Android.Graphics.Typeface.Default;
                case XamarinBluetoohBase.TypefacePrint.Monospace:
                    return  Android.Graphics.Typeface.Monospace;
                default:
                    return Android.Graphics.Typeface.Default;

            }
        }

        /// <summary>
        /// Each overload resolves the enum to a typeface and forwards the call, returning the
        /// library's result unchanged.
        /// </summary>
        public int PrintAndroidFont(string textString, int widthDots, int textSize, int alignment)
        {
            return _posPtr.PrintAndroidFont(textString, widthDots, textSize, alignment);
        }
        public int PrintAndroidFont(Rendara.XamarinBluetoohBase.TypefacePrint typeface , string textString, int widthDots, int textSize, int alignment)
        {
            return _posPtr.PrintAndroidFont(ResolveTypeface(typeface), textString, widthDots, textSize, alignment);
        }
        public int PrintAndroidFont(Rendara.XamarinBluetoohBase.TypefacePrint typeface, bool isBold, string textString, int widthDots, int textSize, int alignment)
        {
            return _posPtr.PrintAndroidFont(ResolveTypeface(typeface), isBold, textString, widthDots, textSize, alignment);
        }
        public int PrintAndroidFont(Rendara.XamarinBluetoohBase.TypefacePrint typeface, bool isBold, bool isItalic, string textString, int widthDots, int textSize, int alignment)
        {
            return _posPtr.PrintAndroidFont(ResolveTypeface(typeface), isBold, isItalic, textString, widthDots, textSize, alignment);
        }
        public int PrintAndroidFont(Rendara.XamarinBluetoohBase.TypefacePrint typeface, bool isBold, bool isItalic, bool isUnderline, string textString, int widthDots, int textSize, int alignment)
        {
            return _posPtr.PrintAndroidFont(ResolveTypeface(typeface), isBold, isItalic, isUnderline, textString, widthDots, textSize, alignment);
        }



        /// <summary>
        /// Returns the nonzero PrinterCheck code unchanged. If the check passes, it returns a
        /// single status bit chosen in a fixed order: 16 first, then 32, then 8. Any other status
        /// combination yields 0. An exception yields -1.
        /// </summary>
        public int PrinterStatus()
        {
            try
            {
                int nRet = _posPtr.PrinterCheck();

                if (nRet == 0)
                {
                    nRet = _posPtr.Status();

                    if (nRet == 0)
                    {
                        return nRet;
                    }
                    else if ((16 & nRet) > 0)
                    {
                        return 16;
                    }
                    else if ((32 & nRet) > 0)
                    {
                        return 32;
                    }
                    else if ((8 & nRet) > 0)
                    {
                        return 8;
                    }
                }
                else
                {
                    return nRet;
                }
            }
            catch (Exception excp)
            {
                return -1;
            }

            // Reached only when Status is nonzero but has none of bits 16, 32 or 8; for example, a
            // status of 4 returns 0.
            return 0;
        }

        public void PrintBitmap(string base64String, int textoAlineacionEnum, int size, int nLineWidth)
        {
            try
            {
                // A Base64 string that cannot be decoded, or bytes that do not form an image, end
                // in the silent catch below and nothing is printed.
                byte[] decodedBytes = Android.Util.Base64.Decode(base64String, Android.Util.Base64Flags.Default);
                Android.Graphics.Bitmap imgBitmap = Android.Graphics.BitmapFactory.DecodeByteArray(decodedBytes, 0, decodedBytes.Length);

                // Only images with an alpha channel are redrawn onto an opaque RGB565 canvas
                // erased to white, so transparent pixels come out white; opaque images go to the
                // converter as decoded.
                if (imgBitmap.HasAlpha)
                {
                    Android.Graphics.Bitmap.Config imgConfig = Android.Graphics.Bitmap.Config.Rgb565;
                    Android.Graphics.Bitmap convertBitmap = null;

                    if (textoAlineacionEnum == (int)Rendara.XamarinBluetoohBase.ImpresionTextoAlineacionEnum.Centro)
                    {
                        // For centered printing the canvas is nLineWidth wide so the image can be
                        // offset inside it; other alignments keep the image's own width.
                        convertBitmap = Android.Graphics.Bitmap.CreateBitmap(nLineWidth, imgBitmap.Height, imgConfig);
                    }
                    else
                    {
                        convertBitmap = Android.Graphics.Bitmap.CreateBitmap(imgBitmap.Width, imgBitmap.Height, imgConfig);
                    }

                    convertBitmap.EraseColor(Android.Graphics.Color.White);

                    Android.Graphics.Canvas hCanvas = new Android.Graphics.Canvas(convertBitmap);
                    if (textoAlineacionEnum == (int)Rendara.XamarinBluetoohBase.ImpresionTextoAlineacionEnum.Centro)
                    {
                        // The subtraction and halving are done in integers before the result
                        // becomes a float, so nLineWidth 385 and width 200 give 92; an image wider
                        // than the line gets a negative offset and is cut off on both sides.
                        float addLeftPoint = (nLineWidth - imgBitmap.Width) / 2;
                        hCanvas.DrawBitmap(imgBitmap, addLeftPoint, 0, null);
                    }
                    else
                    {
                        hCanvas.DrawBitmap(imgBitmap, 0, 0, null);
                    }

                    // The original bitmap is recycled here and replaced by the converted one, so
                    // only the new bitmap may be used from this point on.
                    imgBitmap.Recycle();
                    imgBitmap = convertBitmap;
                }

                // The converter returns the size of the converted data; the buffer is allocated to
                // that size and filled by GetImage, and nothing is sent unless both calls return
                // positive values.
                int imgSize = _posImg.PrintBitmap(imgBitmap, size);

                if (imgSize > 0)
                {
                    byte[] imageBuffer = new byte[imgSize];

                    if (_posImg.GetImage(imageBuffer) > 0)
                    {
                        // A short command sequence chosen by the alignment value is sent just
                        // before the image bytes; Left and any value other than Centro or Derecha
                        // get the two-byte sequence.
                        if (textoAlineacionEnum == (int)Rendara.XamarinBluetoohBase.ImpresionTextoAlineacionEnum.Centro)
                        {
                            byte[] alignmentCenter = new byte[3] { 0x1b, 0x61, 0x01 };
                            _posPtr.SendByte(alignmentCenter);
                        }
                        else if (textoAlineacionEnum == (int)Rendara.XamarinBluetoohBase.ImpresionTextoAlineacionEnum.Derecha)
                        {
                            byte[] alignmentRight = new byte[3] { 0x1b, 0x61, 0x02 };
                            _posPtr.SendByte(alignmentRight);
                        }
                        else
                        {
                            byte[] printerInit = new byte[2] { 0x1b, 0x40 };
                            _posPtr.SendByte(printerInit);
                        }
                        _posPtr.SendByte(imageBuffer);
                    }
                }
            }
            catch (Exception excp)
            {

            }
        }
    }
}
