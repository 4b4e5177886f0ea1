// Stands in for Mono.Android's Java.Lang namespace: Java.Lang.Object (the managed peer of a Java
// object, and GetObject, which finds or makes the peer of a handle), IRunnable, Thread (a Java
// thread on a .NET thread) and StringBuffer.
using System;
using System.Reflection;
using System.Threading;
using Android.Runtime;
using Java.Interop;
using MonoAndroidStandIn;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        private IntPtr _handle;

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get { return _handle; }
        }

        public virtual JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected virtual Type ThresholdType
        {
            get { return typeof(Object); }
        }

        /// <summary>
        /// Binds this peer to the Java object of the handle: a transferred reference becomes the
        /// peer's own, otherwise the peer takes a reference of its own.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
            {
                return;
            }
            _handle = transfer == JniHandleOwnership.DoNotTransfer ? JniHandles.NewRef(value) : value;
            JniHandles.SetPeer(JniHandles.Get(_handle), this);
        }

        /// <summary>The peer of the handle's Java object: the one already bound, or a new one of type T.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            Object peer = JniHandles.PeerOf(JniHandles.Get(handle));
            if (peer != null)
            {
                if (transfer != JniHandleOwnership.DoNotTransfer)
                {
                    JniHandles.Delete(handle);
                }
                return (T)(object)peer;
            }
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_handle != IntPtr.Zero)
            {
                JniHandles.RemovePeer(JniHandles.Get(_handle), this);
                JniHandles.Delete(_handle);
                _handle = IntPtr.Zero;
            }
        }
    }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    /// <summary>Runs its runnable on a background thread; Interrupt ends a run that waits for it.</summary>
    public class Thread : Object, IRunnable
    {
        [ThreadStatic]
        private static Thread _actual;

        private readonly IRunnable _runnable;
        private readonly ManualResetEventSlim _interrumpido = new ManualResetEventSlim(false);
        private System.Threading.Thread _hilo;

        public Thread(IRunnable runnable)
        {
            _runnable = runnable;
        }

        public virtual bool IsAlive
        {
            get { return _hilo != null && _hilo.IsAlive; }
        }

        public virtual void Start()
        {
            _hilo = new System.Threading.Thread(() =>
            {
                _actual = this;
                Run();
            });
            _hilo.IsBackground = true;
            _hilo.Start();
        }

        public virtual void Run()
        {
            _runnable?.Run();
        }

        public virtual void Interrupt()
        {
            _interrumpido.Set();
        }

        /// <summary>Blocks the current Java thread until it is interrupted; off a Java thread it returns at once.</summary>
        internal static void WaitForInterrupt()
        {
            _actual?._interrumpido.Wait();
        }
    }

    public sealed class StringBuffer : Object
    {
        internal StringBuffer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
