using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Port.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.port.android']/class[@name='BluetoothPort']"
	[global::Android.Runtime.Register ("com/telrador/port/android/BluetoothPort", DoNotGenerateAcw=true)]
	public class BluetoothPort : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/port/android/BluetoothPort", typeof (BluetoothPort));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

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
					return global::Java.Lang.Object.GetObject<global::Com.Telrador.Port.Android.BluetoothPort> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Port.Android.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.port.android']/class[@name='BluetoothPort']/method[@name='isConnected' and count(parameter)=0]"
		public virtual unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_connect_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
		static Delegate GetConnect_Landroid_bluetooth_BluetoothDevice_Handler ()
		{
			if (cb_connect_Landroid_bluetooth_BluetoothDevice_ == null)
				cb_connect_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Connect_Landroid_bluetooth_BluetoothDevice_);
			return cb_connect_Landroid_bluetooth_BluetoothDevice_;
		}

		static void n_Connect_Landroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			global::Com.Telrador.Port.Android.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothDevice device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, JniHandleOwnership.DoNotTransfer);
			__this.Connect (device);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.port.android']/class[@name='BluetoothPort']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
		[Register ("connect", "(Landroid/bluetooth/BluetoothDevice;)V", "GetConnect_Landroid_bluetooth_BluetoothDevice_Handler")]
		public virtual unsafe void Connect (global::Android.Bluetooth.BluetoothDevice device)
		{
			const string __id = "connect.(Landroid/bluetooth/BluetoothDevice;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (device);
			}
		}

		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Port.Android.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.port.android']/class[@name='BluetoothPort']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
