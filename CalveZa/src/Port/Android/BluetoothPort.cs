/*
 * Exposes the Java class com/telrador/port/android/BluetoothPort to managed code. The static
 * Instance getter returns the Java-side object, and IsConnected, Connect and Disconnect forward to
 * its Java methods through JNI. Each call finds its Java method by the name-and-signature string
 * in __id, using the shared _members table. The class keeps no managed state of its own, so
 * connection state lives only on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Port.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.port.android']/class[@name='BluetoothPort']"
	[global::Android.Runtime.Register ("com/telrador/port/android/BluetoothPort", DoNotGenerateAcw=true)]
	public class BluetoothPort : global::Java.Lang.Object {
		/// <summary>
		/// Caches JNI method lookups for this Java class; every member below invokes through it,
		/// keyed by method name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/port/android/BluetoothPort", typeof (BluetoothPort));

		protected BluetoothPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.port.android']/class[@name='BluetoothPort']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Telrador.Port.Android.BluetoothPort Instance {
			[Register ("getInstance", "()Lcom/telrador/port/android/BluetoothPort;", "")]
			get {
				const string __id = "getInstance.()Lcom/telrador/port/android/BluetoothPort;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the local JNI reference returned by getInstance to
					// the managed wrapper, which takes over releasing it.
					return global::Java.Lang.Object.GetObject<global::Com.Telrador.Port.Android.BluetoothPort> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.port.android']/class[@name='BluetoothPort']/method[@name='isConnected' and count(parameter)=0]"
		public virtual unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "")]
			get {
				const string __id = "isConnected.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.port.android']/class[@name='BluetoothPort']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
		[Register ("connect", "(Landroid/bluetooth/BluetoothDevice;)V", "")]
		public virtual unsafe void Connect (global::Android.Bluetooth.BluetoothDevice device)
		{
			const string __id = "connect.(Landroid/bluetooth/BluetoothDevice;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device is passed to Java as a null reference instead of failing here.
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed device object, and with it its Java handle, alive until the
				// JNI call has returned.
				GC.KeepAlive (device);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.port.android']/class[@name='BluetoothPort']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
