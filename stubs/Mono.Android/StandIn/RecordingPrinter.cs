// Stands in for the receipt printer at the other end of the Bluetooth link: every JNI call that
// reaches a Java object (constructors, instance and static methods of the printer maker's SDK
// classes) is kept in order as one PrinterCall, for a run or a test to read back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MonoAndroidStandIn
{
    public static class RecordingPrinter
    {
        private static readonly object _lock = new object();
        private static readonly List<PrinterCall> _llamadas = new List<PrinterCall>();

        /// <summary>What the printer answers to printerCheck()I: 0 when it is ready.</summary>
        public static int PrinterCheck { get; set; }

        /// <summary>What the printer answers to status()I: its status bits, 0 when there is no error.</summary>
        public static int Status { get; set; }

        /// <summary>The calls so far, oldest first (a copy).</summary>
        public static IReadOnlyList<PrinterCall> Calls
        {
            get
            {
                lock (_lock)
                {
                    return _llamadas.ToArray();
                }
            }
        }

        public static void Clear()
        {
            lock (_lock)
            {
                _llamadas.Clear();
            }
        }

        internal static void Record(string javaClass, string member, object[] arguments)
        {
            // Arrays are kept as they were at the call: Java may write into its copy afterwards.
            object[] copia = arguments.Select(a => a is Array array ? array.Clone() : a).ToArray();
            lock (_lock)
            {
                _llamadas.Add(new PrinterCall(javaClass, member, copia));
            }
        }
    }

    public sealed class PrinterCall
    {
        internal PrinterCall(string javaClass, string member, IReadOnlyList<object> arguments)
        {
            Class = javaClass;
            Member = member;
            Arguments = arguments;
        }

        /// <summary>JNI class name, e.g. "com/telrador/jpos/printer/ESCPOSPrinter".</summary>
        public string Class { get; }

        /// <summary>
        /// The member as the binding names it, "name.(parameters)return", e.g.
        /// "printText.(Ljava/lang/String;III)V"; constructors are "&lt;init&gt;.(parameters)V".
        /// </summary>
        public string Member { get; }

        /// <summary>
        /// In signature order: bool, sbyte, char, short, int, long, float, double for the
        /// primitives; string for java.lang.String; a copy of the array for arrays (byte[] for
        /// [B); the Android object itself for Bitmap, Typeface and BluetoothDevice; null for null.
        /// </summary>
        public IReadOnlyList<object> Arguments { get; }

        public override string ToString()
        {
            return $"{Class} {Member} ({string.Join(", ", Arguments.Select(a => a is byte[] bytes ? BitConverter.ToString(bytes) : a?.ToString() ?? "null"))})";
        }
    }
}
