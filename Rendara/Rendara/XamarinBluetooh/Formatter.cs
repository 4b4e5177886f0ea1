using Rendara.XamarinBluetoohBase;

namespace Rendara.XamarinBluetooh
{
    /// <summary>
    /// Compone el modo de impresion ESC ! n (bit 0 fuente pequeña, bit 3 negrita, bit 7 subrayado)
    /// y da las alineaciones ESC a n.
    /// </summary>
    public class Formatter : IFormatter
    {
        private const byte Esc = 0x1B;
        private byte _modo;

        public IFormatter Small()
        {
            _modo |= 0x01;
            return this;
        }

        public IFormatter Bold()
        {
            _modo |= 0x08;
            return this;
        }

        public IFormatter Underlined()
        {
            _modo |= 0x80;
            return this;
        }

        public byte[] Get()
        {
            byte[] formato = new byte[] { Esc, 0x21, _modo };
            _modo = 0;
            return formato;
        }

        public byte[] LeftAlign()
        {
            return new byte[] { Esc, 0x61, 0x00 };
        }

        public byte[] CenterAlign()
        {
            return new byte[] { Esc, 0x61, 0x01 };
        }

        public byte[] RightAlign()
        {
            return new byte[] { Esc, 0x61, 0x02 };
        }
    }
}
