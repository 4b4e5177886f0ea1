// Stands in for the PNG codec behind Android's BitmapFactory: reads a PNG (every colour type and
// bit depth, interlaced or not, with its transparency) into ARGB pixels.
using System;
using System.IO;
using System.IO.Compression;
using Android.Graphics;

namespace MonoAndroidStandIn
{
    internal static class PngDecoder
    {
        private static readonly byte[] Firma = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };

        // Adam7 passes: first column, first row, column step, row step.
        private static readonly int[][] Pasadas =
        {
            new[] { 0, 0, 8, 8 }, new[] { 4, 0, 8, 8 }, new[] { 0, 4, 4, 8 }, new[] { 2, 0, 4, 4 },
            new[] { 0, 2, 2, 4 }, new[] { 1, 0, 2, 2 }, new[] { 0, 1, 1, 2 },
        };

        public static Bitmap Decode(byte[] data, int offset, int length)
        {
            for (int i = 0; i < Firma.Length; i++)
            {
                if (data[offset + i] != Firma[i])
                {
                    // Data that is not a PNG throws here, while BitmapFactory.decodeByteArray
                    // returns null for data it cannot decode.
                    throw new InvalidDataException("Not a PNG image.");
                }
            }

            int ancho = 0, alto = 0, profundidad = 0, tipoColor = 0, entrelazado = 0;
            byte[] paleta = new byte[0];
            byte[] transparencia = null;
            MemoryStream comprimido = new MemoryStream();
            int posicion = offset + Firma.Length;
            int fin = offset + length;
            while (posicion + 8 <= fin)
            {
                int longitud = ReadInt(data, posicion);
                string tipo = System.Text.Encoding.ASCII.GetString(data, posicion + 4, 4);
                int inicio = posicion + 8;
                switch (tipo)
                {
                    case "IHDR":
                        ancho = ReadInt(data, inicio);
                        alto = ReadInt(data, inicio + 4);
                        profundidad = data[inicio + 8];
                        tipoColor = data[inicio + 9];
                        entrelazado = data[inicio + 12];
                        break;
                    case "PLTE":
                        paleta = Slice(data, inicio, longitud);
                        break;
                    case "tRNS":
                        transparencia = Slice(data, inicio, longitud);
                        break;
                    case "IDAT":
                        comprimido.Write(data, inicio, longitud);
                        break;
                }
                if (tipo == "IEND")
                {
                    break;
                }
                posicion = inicio + longitud + 4;
            }

            int canales = tipoColor == 0 || tipoColor == 3 ? 1 : tipoColor == 2 ? 3 : tipoColor == 4 ? 2 : 4;
            int bitsPixel = canales * profundidad;
            int[] pixeles = new int[ancho * alto];

            // zlib: a two-byte header, then deflate data.
            comprimido.Position = 2;
            using (DeflateStream inflado = new DeflateStream(comprimido, CompressionMode.Decompress))
            {
                foreach (int[] pasada in entrelazado == 1 ? Pasadas : new[] { new[] { 0, 0, 1, 1 } })
                {
                    int anchoPasada = (ancho - pasada[0] + pasada[2] - 1) / pasada[2];
                    int altoPasada = (alto - pasada[1] + pasada[3] - 1) / pasada[3];
                    if (anchoPasada <= 0 || altoPasada <= 0)
                    {
                        continue;
                    }
                    int bytesFila = (anchoPasada * bitsPixel + 7) / 8;
                    int bytesPixel = Math.Max(1, bitsPixel / 8);
                    byte[] anterior = new byte[bytesFila];
                    for (int y = 0; y < altoPasada; y++)
                    {
                        int filtro = ReadByte(inflado);
                        byte[] fila = ReadExactly(inflado, bytesFila);
                        Unfilter(filtro, fila, anterior, bytesPixel);
                        for (int x = 0; x < anchoPasada; x++)
                        {
                            pixeles[(pasada[1] + y * pasada[3]) * ancho + pasada[0] + x * pasada[2]] = Argb(fila, x, canales, profundidad, tipoColor, paleta, transparencia);
                        }
                        anterior = fila;
                    }
                }
            }

            bool alfa = tipoColor == 4 || tipoColor == 6 || transparencia != null;
            return new Bitmap(ancho, alto, alfa, pixeles);
        }

        private static void Unfilter(int filtro, byte[] fila, byte[] anterior, int bytesPixel)
        {
            for (int i = 0; i < fila.Length; i++)
            {
                int a = i >= bytesPixel ? fila[i - bytesPixel] : 0;
                int b = anterior[i];
                int c = i >= bytesPixel ? anterior[i - bytesPixel] : 0;
                int prediccion;
                switch (filtro)
                {
                    case 0: prediccion = 0; break;
                    case 1: prediccion = a; break;
                    case 2: prediccion = b; break;
                    case 3: prediccion = (a + b) / 2; break;
                    case 4: prediccion = Paeth(a, b, c); break;
                    default: throw new InvalidDataException("Unknown PNG filter " + filtro + ".");
                }
                fila[i] = (byte)(fila[i] + prediccion);
            }
        }

        private static int Paeth(int a, int b, int c)
        {
            int p = a + b - c;
            int pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
            return pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
        }

        private static int Argb(byte[] fila, int x, int canales, int profundidad, int tipoColor, byte[] paleta, byte[] transparencia)
        {
            int[] muestras = new int[canales];
            for (int c = 0; c < canales; c++)
            {
                muestras[c] = Sample(fila, x * canales + c, profundidad);
            }
            int maximo = (1 << profundidad) - 1;
            int r, g, b, a = 255;
            switch (tipoColor)
            {
                case 3:
                    int indice = muestras[0];
                    r = paleta[indice * 3];
                    g = paleta[indice * 3 + 1];
                    b = paleta[indice * 3 + 2];
                    if (transparencia != null && indice < transparencia.Length)
                    {
                        a = transparencia[indice];
                    }
                    break;
                case 0:
                case 4:
                    r = g = b = muestras[0] * 255 / maximo;
                    if (tipoColor == 4)
                    {
                        a = muestras[1] * 255 / maximo;
                    }
                    else if (transparencia != null && muestras[0] == (transparencia[0] << 8 | transparencia[1]))
                    {
                        a = 0;
                    }
                    break;
                default:
                    r = muestras[0] * 255 / maximo;
                    g = muestras[1] * 255 / maximo;
                    b = muestras[2] * 255 / maximo;
                    if (tipoColor == 6)
                    {
                        a = muestras[3] * 255 / maximo;
                    }
                    else if (transparencia != null && muestras[0] == (transparencia[0] << 8 | transparencia[1])
                        && muestras[1] == (transparencia[2] << 8 | transparencia[3]) && muestras[2] == (transparencia[4] << 8 | transparencia[5]))
                    {
                        a = 0;
                    }
                    break;
            }
            return a << 24 | r << 16 | g << 8 | b;
        }

        /// <summary>The index-th sample of a row, of 1, 2, 4, 8 or 16 bits.</summary>
        private static int Sample(byte[] fila, int indice, int profundidad)
        {
            if (profundidad == 16)
            {
                return fila[indice * 2] << 8 | fila[indice * 2 + 1];
            }
            if (profundidad == 8)
            {
                return fila[indice];
            }
            int bit = indice * profundidad;
            return (fila[bit / 8] >> (8 - profundidad - bit % 8)) & ((1 << profundidad) - 1);
        }

        private static int ReadInt(byte[] data, int posicion)
        {
            return data[posicion] << 24 | data[posicion + 1] << 16 | data[posicion + 2] << 8 | data[posicion + 3];
        }

        private static byte[] Slice(byte[] data, int inicio, int longitud)
        {
            byte[] parte = new byte[longitud];
            Array.Copy(data, inicio, parte, 0, longitud);
            return parte;
        }

        private static int ReadByte(Stream stream)
        {
            int valor = stream.ReadByte();
            if (valor < 0)
            {
                throw new EndOfStreamException("PNG image data ends early.");
            }
            return valor;
        }

        private static byte[] ReadExactly(Stream stream, int longitud)
        {
            byte[] buffer = new byte[longitud];
            int leidos = 0;
            while (leidos < longitud)
            {
                int n = stream.Read(buffer, leidos, longitud - leidos);
                if (n == 0)
                {
                    throw new EndOfStreamException("PNG image data ends early.");
                }
                leidos += n;
            }
            return buffer;
        }
    }
}
