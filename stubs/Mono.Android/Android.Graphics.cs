// Stands in for Mono.Android's Android.Graphics namespace as 002 and 004 use it: typefaces,
// bitmaps (ARGB pixels in memory, decoded from PNG by BitmapFactory), a canvas that draws a
// bitmap onto another one (source over), Paint and Color. Each object is its own Java object, so
// its handle crosses JNI to the stand-in's Java classes.
using System;
using Android.Runtime;
using MonoAndroidStandIn;

namespace Android.Graphics
{
    public sealed class Typeface : Java.Lang.Object
    {
        private static readonly Typeface _default = new Typeface("default");
        private static readonly Typeface _defaultBold = new Typeface("default bold");
        private static readonly Typeface _sansSerif = new Typeface("sans-serif");
        private static readonly Typeface _serif = new Typeface("serif");
        private static readonly Typeface _monospace = new Typeface("monospace");
        private readonly string _familia;

        private Typeface(string familia)
        {
            _familia = familia;
            SetHandle(JniHandles.New(this), JniHandleOwnership.TransferLocalRef);
        }

        public static Typeface Default
        {
            get { return _default; }
        }

        public static Typeface DefaultBold
        {
            get { return _defaultBold; }
        }

        public static Typeface SansSerif
        {
            get { return _sansSerif; }
        }

        public static Typeface Serif
        {
            get { return _serif; }
        }

        public static Typeface Monospace
        {
            get { return _monospace; }
        }

        public override string ToString()
        {
            return _familia;
        }
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        private int[] _pixeles;

        internal Bitmap(int width, int height, bool hasAlpha, int[] pixels)
        {
            Width = width;
            Height = height;
            HasAlpha = hasAlpha;
            _pixeles = pixels;
            SetHandle(JniHandles.New(this), JniHandleOwnership.TransferLocalRef);
        }

        public int Width { get; }

        public int Height { get; }

        public bool HasAlpha { get; }

        /// <summary>A bitmap filled with 0: opaque black in RGB 565.</summary>
        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            bool alfa = config != Config.Rgb565;
            int[] pixeles = new int[width * height];
            if (!alfa)
            {
                EraseTo(pixeles, unchecked((int)0xFF000000));
            }
            return new Bitmap(width, height, alfa, pixeles);
        }

        public void EraseColor(int c)
        {
            EraseTo(Pixels, HasAlpha ? c : c | unchecked((int)0xFF000000));
        }

        public void Recycle()
        {
            _pixeles = null;
        }

        public override string ToString()
        {
            return $"Bitmap {Width}x{Height}";
        }

        /// <summary>ARGB of a pixel.</summary>
        internal int GetPixel(int x, int y)
        {
            // No bounds check is made here or in SetPixel, so an x past the width reaches a pixel
            // of the next row, unlike Android's getPixel and setPixel, which throw
            // IllegalArgumentException for any point outside the bitmap.
            return Pixels[y * Width + x];
        }

        internal void SetPixel(int x, int y, int color)
        {
            Pixels[y * Width + x] = HasAlpha ? color : color | unchecked((int)0xFF000000);
        }

        private int[] Pixels
        {
            // Using a recycled bitmap throws InvalidOperationException here, where Android throws
            // IllegalStateException.
            get { return _pixeles ?? throw new InvalidOperationException("Can't use a recycled bitmap."); }
        }

        private static void EraseTo(int[] pixeles, int color)
        {
            for (int i = 0; i < pixeles.Length; i++)
            {
                pixeles[i] = color;
            }
        }

        public sealed class Config : Java.Lang.Object
        {
            private static readonly Config _rgb565 = new Config();

            private Config()
            {
            }

            public static Config Rgb565
            {
                get { return _rgb565; }
            }
        }
    }

    public class BitmapFactory : Java.Lang.Object
    {
        /// <summary>The image in data[offset, offset + length), or null when it is not one this stand-in reads (PNG).</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            try
            {
                return PngDecoder.Decode(data, offset, length);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class Canvas : Java.Lang.Object
    {
        private readonly Bitmap _destino;

        public Canvas(Bitmap bitmap)
        {
            // Any bitmap is accepted, even one from BitmapFactory, unlike Android, where giving
            // the Canvas constructor an immutable bitmap throws IllegalStateException.
            _destino = bitmap;
        }

        /// <summary>Draws the bitmap with its top left corner at (left, top), source over what is there.</summary>
        public virtual void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
            // The paint is ignored and every pixel is blended source over, unlike Android, which
            // applies the paint's alpha, filtering and transfer mode.
            int izquierda = (int)Math.Round(left);
            int arriba = (int)Math.Round(top);
            for (int y = Math.Max(0, -arriba); y < bitmap.Height && y + arriba < _destino.Height; y++)
            {
                for (int x = Math.Max(0, -izquierda); x < bitmap.Width && x + izquierda < _destino.Width; x++)
                {
                    int origen = bitmap.GetPixel(x, y);
                    int destino = _destino.GetPixel(x + izquierda, y + arriba);
                    _destino.SetPixel(x + izquierda, y + arriba, SourceOver(origen, destino));
                }
            }
        }

        private static int SourceOver(int origen, int destino)
        {
            int alfaOrigen = (origen >> 24) & 0xFF;
            int alfaDestino = (destino >> 24) & 0xFF;
            int alfa = alfaOrigen + alfaDestino * (255 - alfaOrigen) / 255;
            if (alfa == 0)
            {
                return 0;
            }
            int color = alfa << 24;
            for (int desplazamiento = 0; desplazamiento <= 16; desplazamiento += 8)
            {
                int canalOrigen = (origen >> desplazamiento) & 0xFF;
                int canalDestino = (destino >> desplazamiento) & 0xFF;
                int canal = (canalOrigen * alfaOrigen * 255 + canalDestino * alfaDestino * (255 - alfaOrigen)) / (alfa * 255);
                color |= canal << desplazamiento;
            }
            return color;
        }
    }

    public class Paint : Java.Lang.Object
    {
    }

    public struct Color
    {
        private readonly int _argb;

        private Color(int argb)
        {
            _argb = argb;
        }

        public static Color White
        {
            get { return new Color(unchecked((int)0xFFFFFFFF)); }
        }

        public static implicit operator int(Color c)
        {
            return c._argb;
        }
    }
}
