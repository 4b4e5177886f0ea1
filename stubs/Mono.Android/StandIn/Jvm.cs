// Stands in for the JNI calls of the JVM: a call names its member the way Java.Interop encodes it
// ("name.(parameters)return"); the arguments are read from the JNI argument array by that
// signature, the call is recorded and the object's Java class runs it.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace MonoAndroidStandIn
{
    internal static unsafe class Jvm
    {
        public static IntPtr Allocate(string className)
        {
            return JniHandles.New(new JavaInstance(JavaClass.ForName(className)));
        }

        public static void Construct(IntPtr self, string signature, JniArgumentValue* args)
        {
            JavaInstance instancia = Instance(self);
            string member = "<init>." + signature;
            object[] valores = Arguments(member, args);
            RecordingPrinter.Record(instancia.Class.Name, member, valores);
            instancia.Class.Construct(instancia, member, valores);
        }

        public static object Invoke(IntPtr self, string encodedMember, JniArgumentValue* args)
        {
            JavaInstance instancia = Instance(self);
            object[] valores = Arguments(encodedMember, args);
            RecordingPrinter.Record(instancia.Class.Name, encodedMember, valores);
            return instancia.Class.Invoke(instancia, encodedMember, valores);
        }

        public static object InvokeStatic(string className, string encodedMember, JniArgumentValue* args)
        {
            JavaClass clase = JavaClass.ForName(className);
            object[] valores = Arguments(encodedMember, args);
            RecordingPrinter.Record(clase.Name, encodedMember, valores);
            return clase.InvokeStatic(encodedMember, valores);
        }

        private static JavaInstance Instance(IntPtr self)
        {
            object objeto = JniHandles.Get(self);
            if (objeto is JavaInstance instancia)
            {
                return instancia;
            }
            throw new NotSupportedException($"No Java class of this stand-in runs methods on {objeto?.GetType().Name ?? "null"}.");
        }

        /// <summary>
        /// Reads the arguments: Z bool, B sbyte, C char, S short, I int, J long, F float, D double,
        /// and for objects and arrays the Java object that the handle names.
        /// </summary>
        private static object[] Arguments(string encodedMember, JniArgumentValue* args)
        {
            List<string> tipos = ParameterTypes(encodedMember);
            object[] valores = new object[tipos.Count];
            for (int i = 0; i < tipos.Count; i++)
            {
                JniArgumentValue valor = args[i];
                switch (tipos[i][0])
                {
                    case 'Z': valores[i] = valor.z; break;
                    case 'B': valores[i] = valor.b; break;
                    case 'C': valores[i] = valor.c; break;
                    case 'S': valores[i] = valor.s; break;
                    case 'I': valores[i] = valor.i; break;
                    case 'J': valores[i] = valor.j; break;
                    case 'F': valores[i] = valor.f; break;
                    case 'D': valores[i] = valor.d; break;
                    default: valores[i] = JniHandles.Get(valor.l); break;
                }
            }
            return valores;
        }

        private static List<string> ParameterTypes(string encodedMember)
        {
            List<string> tipos = new List<string>();
            int i = encodedMember.IndexOf('(') + 1;
            while (encodedMember[i] != ')')
            {
                int inicio = i;
                while (encodedMember[i] == '[')
                {
                    i++;
                }
                if (encodedMember[i] == 'L')
                {
                    i = encodedMember.IndexOf(';', i);
                }
                i++;
                tipos.Add(encodedMember.Substring(inicio, i - inicio));
            }
            return tipos;
        }
    }
}
