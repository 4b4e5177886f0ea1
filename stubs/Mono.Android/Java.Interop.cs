// Stands in for Java.Interop as Mono.Android exposes it: JNI references and argument values, and
// JniPeerMembers, through which 004's bindings create Java objects, call their methods and read
// their fields; the calls run in the stand-in's JVM (StandIn/Jvm.cs).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using MonoAndroidStandIn;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>The JNI jvalue union.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal sbyte b;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal short s;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value)
        {
            this = default(JniArgumentValue);
            z = value;
        }

        public JniArgumentValue(sbyte value)
        {
            this = default(JniArgumentValue);
            b = value;
        }

        public JniArgumentValue(int value)
        {
            this = default(JniArgumentValue);
            i = value;
        }

        public JniArgumentValue(IntPtr value)
        {
            this = default(JniArgumentValue);
            l = value;
        }
    }

    public class JniType
    {
        private readonly object _lock = new object();
        private readonly string _nombre;
        private IntPtr _referencia;

        internal JniType(string name)
        {
            _nombre = name;
        }

        /// <summary>Reference to the Java class object, made on first use and kept.</summary>
        public JniObjectReference PeerReference
        {
            get
            {
                lock (_lock)
                {
                    if (_referencia == IntPtr.Zero)
                    {
                        _referencia = JniHandles.New(JavaClass.ForName(_nombre));
                    }
                    return new JniObjectReference(_referencia);
                }
            }
        }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields();
        }

        internal string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        private static IntPtr HandleOf(IJavaPeerable self)
        {
            return ((IJavaObject)self).Handle;
        }

        public sealed unsafe class JniInstanceMethods
        {
            private readonly JniPeerMembers _members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                _members = members;
            }

            /// <summary>A new, not yet constructed, object of the members' Java class.</summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                return new JniObjectReference(Jvm.Allocate(_members.JniPeerTypeName));
            }

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Jvm.Construct(HandleOf(self), constructorSignature, parameters);
            }

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Jvm.Invoke(HandleOf(self), encodedMember, parameters);
            }

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                object resultado = Jvm.Invoke(HandleOf(self), encodedMember, parameters);
                return resultado != null && (bool)resultado;
            }

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                object resultado = Jvm.Invoke(HandleOf(self), encodedMember, parameters);
                return resultado == null ? 0 : (int)resultado;
            }

            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                object resultado = Jvm.Invoke(HandleOf(self), encodedMember, parameters);
                return resultado == null ? 0L : (long)resultado;
            }

            /// <summary>The result is a new local reference, or the null reference.</summary>
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return new JniObjectReference(JniHandles.New(Jvm.Invoke(HandleOf(self), encodedMember, parameters)));
            }
        }

        public sealed unsafe class JniStaticMethods
        {
            private readonly JniPeerMembers _members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                _members = members;
            }

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return new JniObjectReference(JniHandles.New(Jvm.InvokeStatic(_members.JniPeerTypeName, encodedMember, parameters)));
            }
        }

        /// <summary>Fields are named "name.signature"; a field never written reads as Java's default.</summary>
        public sealed class JniInstanceFields
        {
            internal JniInstanceFields()
            {
            }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
            {
                return new JniObjectReference(JniHandles.New(Field(encodedMember, self)));
            }

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self)
            {
                object valor = Field(encodedMember, self);
                return valor != null && (bool)valor;
            }

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
            {
                Instance(self).Fields[encodedMember] = JniHandles.Get(value.Handle);
            }

            public void SetValue(string encodedMember, IJavaPeerable self, bool value)
            {
                Instance(self).Fields[encodedMember] = value;
            }

            private static object Field(string encodedMember, IJavaPeerable self)
            {
                // Any field name is accepted, and writing a new one just adds an entry, unlike
                // JNI, where a field the class lacks throws NoSuchFieldError.
                return Instance(self).Fields.TryGetValue(encodedMember, out object valor) ? valor : null;
            }

            private static JavaInstance Instance(IJavaPeerable self)
            {
                return (JavaInstance)JniHandles.Get(HandleOf(self));
            }
        }
    }
}
