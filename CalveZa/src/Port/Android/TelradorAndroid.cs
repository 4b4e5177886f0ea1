using Android.Bluetooth;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Com.Telrador.Jpos.Request;
using Com.Telrador.Request.Android;
using Java.Interop;
using System;
using System.IO;
using static Android.OS.ParcelFileDescriptor;

namespace Com.Telrador.Port.Android
{
    /// <summary>
    /// Binds the Java interface com/telrador/port/android/DeviceConnection; the third Register
    /// argument names the invoker type that wraps Java objects handed back as this interface, so
    /// renaming that type breaks the binding.
    /// </summary>
    [Register("com/telrador/port/android/DeviceConnection", "", "Com.Telrador.Port.Android.IDeviceConnectionInvoker")]
    public interface IDeviceConnection : IJavaObject
    {
        /// <summary>
        /// Each handler string is "method:type, assembly"; the assembly name CalveZa must match
        /// the built binding assembly or the managed override cannot be found at runtime.
        /// </summary>
        [Register("close", "()V", "GetCloseHandler:Com.Telrador.Port.Android.IDeviceConnectionInvoker, CalveZa")]
        void Close();

        /// <summary>
        /// Reads data from device connection
        /// </summary>
        [Register("read", "([B)I", "GetRead_arrayBHandler:Com.Telrador.Port.Android.IDeviceConnectionInvoker, CalveZa")]
        int Read(byte[] p0);

        /// <summary>
        /// Reads data from device connection
        /// </summary>
        [Register("readData", "([B)I", "GetReadData_arrayBHandler:Com.Telrador.Port.Android.IDeviceConnectionInvoker, CalveZa")]
        int ReadData(byte[] p0);

        /// <summary>
        /// The "(I)V" signature takes a Java int, so the value must fit in 32 bits.
        /// </summary>
        [Register("setDevTimeout", "(I)V", "GetSetDevTimeout_IHandler:Com.Telrador.Port.Android.IDeviceConnectionInvoker, CalveZa")]
        void SetDevTimeout(int p0);

        Com.Telrador.Jpos.Request.RequestQueue Queue
        {
            // A property getter carries the Register attribute itself because Java exposes
            // getQueue as an ordinary method.
            [Register("getQueue", "()Lcom/telrador/jpos/request/RequestQueue;", "GetGetQueueHandler:Com.Telrador.Port.Android.IDeviceConnectionInvoker, CalveZa")]
            get;
        }
    }

    /// <summary>
    /// Generic interface for a printer port in Android.
    /// </summary>
    [Register("com/telrador/port/android/PortInterface", "", "Com.Telrador.Port.Android.IPortInterfaceInvoker")]
    public interface IPortInterface : IJavaObject
    {
        /// <summary>
        /// "(Ljava/lang/String;)V" maps the .NET string to java.lang.String.
        /// </summary>
        [Register("connect", "(Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Handler:Com.Telrador.Port.Android.IPortInterfaceInvoker, CalveZa")]
        void Connect(string p0);

        [Register("disconnect", "()V", "GetDisconnectHandler:Com.Telrador.Port.Android.IPortInterfaceInvoker, CalveZa")]
        void Disconnect();

        System.IO.Stream InputStream
        {
            // The java.io.InputStream result surfaces as a .NET Stream.
            [Register("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Com.Telrador.Port.Android.IPortInterfaceInvoker, CalveZa")]
            get;
        }

        /// <summary>
        /// The "()Z" signature returns a Java boolean.
        /// </summary>
        bool IsConnected
        {
            [Register("isConnected", "()Z", "GetIsConnectedHandler:Com.Telrador.Port.Android.IPortInterfaceInvoker, CalveZa")]
            get;
        }

        System.IO.Stream OutputStream
        {
            [Register("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler:Com.Telrador.Port.Android.IPortInterfaceInvoker, CalveZa")]
            get;
        }
    }
}

namespace Com.Telrador.Request.Android
{
    /// <summary>
    /// Uses of this interface raise an obsolete warning, yet it still binds to the Java
    /// MultiConnector type.
    /// </summary>
    [Obsolete("This class is obsoleted in this android platform")]
    [Register("com/telrador/request/android/MultiConnector", "", "Com.Telrador.Request.Android.IMultiConnectorInvoker")]
    public interface IMultiConnector : IJavaObject
    {
        /// <summary>
        /// The handler names match those on IPortInterface but resolve against
        /// IMultiConnectorInvoker, so the two interfaces stay separate.
        /// </summary>
        [Register("connect", "(Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Handler:Com.Telrador.Request.Android.IMultiConnectorInvoker, CalveZa")]
        void Connect(string p0);

        [Register("disconnect", "()V", "GetDisconnectHandler:Com.Telrador.Request.Android.IMultiConnectorInvoker, CalveZa")]
        void Disconnect();

        System.IO.Stream InputStream
        {
            [Register("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Com.Telrador.Request.Android.IMultiConnectorInvoker, CalveZa")]
            get;
        }

        Com.Telrador.Jpos.Request.RequestQueue Queue
        {
            [Register("getQueue", "()Lcom/telrador/jpos/request/RequestQueue;", "GetGetQueueHandler:Com.Telrador.Request.Android.IMultiConnectorInvoker, CalveZa")]
            get;
        }
    }
}
