// Stands in for the Java classes behind the bindings (the printer maker's SDK and the JVM's class
// objects): a class is known by its JNI name; the ones the print path needs answer as the
// printer would (PrinterClasses.cs), any other one answers every call with Java's default value.
using System.Collections.Generic;

namespace MonoAndroidStandIn
{
    internal class JavaClass
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, JavaClass> _clases = new Dictionary<string, JavaClass>();

        static JavaClass()
        {
            foreach (JavaClass clase in new JavaClass[] { new EscPosPrinterClass(), new EscPosImageClass(), new BluetoothPortClass(), new RequestHandlerClass() })
            {
                _clases.Add(clase.Name, clase);
            }
        }

        public JavaClass(string name)
        {
            Name = name;
        }

        /// <summary>JNI name, e.g. "com/telrador/jpos/printer/ESCPOSPrinter".</summary>
        public string Name { get; }

        public static JavaClass ForName(string name)
        {
            lock (_lock)
            {
                if (!_clases.TryGetValue(name, out JavaClass clase))
                {
                    clase = new JavaClass(name);
                    _clases.Add(name, clase);
                }
                return clase;
            }
        }

        /// <summary>Class of a Java object: its own for the vendor's instances, java/lang/Object otherwise.</summary>
        public static JavaClass Of(object javaObject)
        {
            return javaObject is JavaInstance instancia ? instancia.Class : ForName("java/lang/Object");
        }

        /// <summary>Runs a constructor; <paramref name="member"/> is "&lt;init&gt;.(signature)V".</summary>
        public virtual void Construct(JavaInstance self, string member, object[] args)
        {
        }

        /// <summary>Runs an instance method; null stands for void and for Java's default value.</summary>
        public virtual object Invoke(JavaInstance self, string member, object[] args)
        {
            return null;
        }

        public virtual object InvokeStatic(string member, object[] args)
        {
            return null;
        }
    }

    /// <summary>An object of one of the vendor's Java classes.</summary>
    internal class JavaInstance
    {
        public JavaInstance(JavaClass javaClass)
        {
            Class = javaClass;
        }

        public JavaClass Class { get; }

        /// <summary>Java fields by name ("escpos", "startXA"), and the class's own state.</summary>
        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();
    }
}
