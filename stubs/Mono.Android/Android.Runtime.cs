// Stands in for Mono.Android's Android.Runtime namespace: the Register attribute, handle
// ownership, IJavaObject, XAPeerMembers and the JNIEnv/JValue/JavaList members that 004's
// bindings call, over the stand-in's JNI handles (StandIn/JniHandles.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;
using MonoAndroidStandIn;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>Java never calls back into managed code here, so the delegate is used as it is.</summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }

    public static unsafe class JNIEnv
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, IntPtr> _metodos = new Dictionary<string, IntPtr>();

        public static IntPtr NewString(string text)
        {
            return JniHandles.New(text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            string texto = (string)JniHandles.Get(value);
            Release(value, transfer);
            return texto;
        }

        public static IntPtr NewArray(byte[] array)
        {
            return JniHandles.New(array?.Clone());
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            // element_type is ignored, so the clone keeps the element type of the stored array,
            // unlike Mono.Android, which converts the elements to the type asked for.
            Array array = (Array)((Array)JniHandles.Get(array_ptr))?.Clone();
            Release(array_ptr, transfer);
            return array;
        }

        /// <summary>Java array into a managed one of the same length.</summary>
        public static void CopyArray(IntPtr src, byte[] dest)
        {
            Array.Copy((byte[])JniHandles.Get(src), dest, dest.Length);
        }

        /// <summary>Managed array into a Java one of the same length.</summary>
        public static void CopyArray(byte[] src, IntPtr dest)
        {
            Array.Copy(src, (byte[])JniHandles.Get(dest), src.Length);
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            JniHandles.Delete(jobject);
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return JniHandles.NewRef(jobject);
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            JniHandles.Delete(jobject);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : JniHandles.NewRef(value.Handle);
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return JniHandles.New(JavaClass.Of(JniHandles.Get(jobject)));
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            JavaClass clase = (JavaClass)JniHandles.Get(clazz);
            // Only the exact class or java/lang/Object matches, unlike JNI's IsInstanceOf, which
            // also accepts superclasses and implemented interfaces.
            return clase.Name == "java/lang/Object" || JavaClass.Of(JniHandles.Get(obj)) == clase;
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return JavaClass.Of(JniHandles.Get(jobject)).Name.Replace('/', '.');
        }

        /// <summary>The method id names the member as Java.Interop encodes it: "name.(parameters)return".</summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            // kls is ignored, so a given name and signature get one id shared by every class and
            // the lookup never fails, unlike JNI's GetMethodID, which throws NoSuchMethodError for
            // a method the class lacks.
            string miembro = name + "." + signature;
            lock (_lock)
            {
                if (!_metodos.TryGetValue(miembro, out IntPtr id))
                {
                    id = JniHandles.New(miembro);
                    _metodos.Add(miembro, id);
                }
                return id;
            }
        }

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod)
        {
            return CallIntMethod(jobject, jmethod, null);
        }

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            object resultado = Call(jobject, jmethod, parms);
            return resultado == null ? 0 : (int)resultado;
        }

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            // jclass is ignored and the call dispatches on the object as a virtual call would,
            // unlike JNI, where a nonvirtual call runs that class's own implementation.
            return CallIntMethod(jobject, jmethod, null);
        }

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return CallIntMethod(jobject, jmethod, parms);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
        {
            Call(jobject, jmethod, null);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            Call(jobject, jmethod, parms);
        }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            Call(jobject, jmethod, null);
        }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            Call(jobject, jmethod, parms);
        }

        private static object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            // JValue and JniArgumentValue are the same JNI jvalue union.
            return Jvm.Invoke(jobject, (string)JniHandles.Get(jmethod), (JniArgumentValue*)parms);
        }

        private static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
            {
                JniHandles.Delete(handle);
            }
        }
    }

    /// <summary>The JNI jvalue union, as the legacy JNIEnv.Call*Method calls take it.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal IntPtr l;

        public JValue(bool value)
        {
            this = default(JValue);
            z = value;
        }

        public JValue(char value)
        {
            this = default(JValue);
            c = value;
        }

        public JValue(int value)
        {
            this = default(JValue);
            i = value;
        }

        public JValue(IntPtr value)
        {
            this = default(JValue);
            l = value;
        }

        public JValue(IJavaObject value)
        {
            this = default(JValue);
            l = value == null ? IntPtr.Zero : value.Handle;
        }
    }

    /// <summary>java.util.ArrayList as the bindings marshal it.</summary>
    public class JavaList<T>
    {
        private JavaList()
        {
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            List<T> lista = (List<T>)JniHandles.Get(handle);
            if (transfer != JniHandleOwnership.DoNotTransfer)
            {
                JniHandles.Delete(handle);
            }
            // A copy is returned, so changes to it never reach the Java list, unlike Mono.Android,
            // whose JavaList stays bound to the Java object.
            return lista == null ? null : new List<T>(lista);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            return items == null ? IntPtr.Zero : JniHandles.New(new List<T>(items));
        }
    }
}
