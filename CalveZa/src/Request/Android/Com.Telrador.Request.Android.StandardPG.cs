/*
 * Exposes a Java class to managed code by forwarding each property and method over JNI, through
 * the shared _members table, to the Java object this wrapper holds. Managed callers reach Java
 * through the Invoke* call in each member. For a managed subclass, Java calls to an overridden
 * method come back through the cached cb_ delegates and the static n_ methods, which find the
 * managed peer and call the virtual member. An instance is created around a device connection by
 * the public constructor or fetched from the static Instance property. Byte-array methods copy
 * buffers both ways, so writes on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Request.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.request.android']/class[@name='StandardPG']"
	[global::Android.Runtime.Register ("com/telrador/request/android/StandardPG", DoNotGenerateAcw=true)]
	public partial class StandardPG : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by its JNI name. Every instance and static call below looks up
		/// its Java method here by a name-plus-signature id, so each id string must match the Java
		/// signature exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/request/android/StandardPG", typeof (StandardPG));

		/// <summary>
		/// Raw JNI class handle taken from the same peer type as _members, for internal code that
		/// needs the class itself rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this member table, so the base class's own JNI
		/// operations target this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// was bound to, for use by the base class.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object. Transfer tells the
		/// wrapper whether to take over the reference or leave it with its owner. GetObject uses
		/// this path when no managed peer exists yet, as for Instance and the n_ callbacks.
		/// </summary>
		protected StandardPG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/telrador/port/android/DeviceConnection;)V", "")]
		public unsafe StandardPG (global::Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object already exists for this instance, as when
			// Java constructed a managed subclass and activated it. Creating a second Java object
			// must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection reaches Java as a null reference. Otherwise the connection
				// must derive from Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// StartCreateInstance produces the Java object for the runtime type. SetHandle
				// then binds it to this wrapper and takes ownership of the returned local
				// reference. FinishCreateInstance completes construction with the same signature
				// and arguments. These three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telrador/port/android/DeviceConnection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telrador/port/android/DeviceConnection;)V", this, __args);
			} finally {
				// Keeps the connection's managed wrapper reachable until the JNI calls finish, so
				// the handle copied into __args cannot be released by a collection mid-call.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed getHandler calls. GetGetHandlerHandler, named by the
		/// Register attribute on the getter, creates it on first request and reuses it afterwards.
		/// </summary>
		static Delegate cb_getHandler;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandler);
			return cb_getHandler;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the existing managed peer without taking ownership
		/// of the reference, reads the possibly overridden Handler, and returns a new local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}
#pragma warning restore 0414, 0169

		static Delegate cb_setHandler_Landroid_os_Handler_;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetSetHandler_Landroid_os_Handler_Handler ()
		{
			if (cb_setHandler_Landroid_os_Handler_ == null)
				cb_setHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHandler_Landroid_os_Handler_);
			return cb_setHandler_Landroid_os_Handler_;
		}

		static void n_SetHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming handler reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer and left for the caller to release.
			global::Android.OS.Handler? handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.Handler = handler;
		}
#pragma warning restore 0414, 0169

		/// <java-name>getHandler</java-name>
		public virtual unsafe global::Android.OS.Handler? Handler {
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")] get {
				const string __id = "getHandler.()Landroid/os/Handler;";
				try {
					// The Java result arrives as a local reference. TransferLocalRef lets
					// GetObject take it over and release it, reusing any managed wrapper that
					// already exists for the same Java object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHandler", "(Landroid/os/Handler;)V", "GetSetHandler_Landroid_os_Handler_Handler")] set {
				const string __id = "setHandler.(Landroid/os/Handler;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null reference. The KeepAlive in the finally
					// block holds the handler's wrapper until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Calls the static getInstance on the Java class and wraps whatever object it returns. No
		/// Java constructor runs here.
		/// </summary>
		public static unsafe global::Com.Telrador.Request.Android.StandardPG? Instance {
			[Register ("getInstance", "()Lcom/telrador/request/android/StandardPG;", "")] get {
				const string __id = "getInstance.()Lcom/telrador/request/android/StandardPG;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.StandardPG> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTimeOut;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetGetTimeOutHandler ()
		{
			if (cb_getTimeOut == null)
				cb_getTimeOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeOut);
			return cb_getTimeOut;
		}

		/// <summary>
		/// Lets Java read TimeOut through a managed override, returning the 64-bit value unchanged.
		/// </summary>
		static long n_GetTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeOut;
		}
#pragma warning restore 0414, 0169

		/// <java-name>getTimeOut</java-name>
		public virtual unsafe long TimeOut {
			// Read as a Java long (signature J), while SetTimeOut takes a 32-bit int, so code
			// comparing the two must widen the int.
			[Register ("getTimeOut", "()J", "GetGetTimeOutHandler")] get {
				const string __id = "getTimeOut.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_cancelICR;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetCancelICRHandler ()
		{
			if (cb_cancelICR == null)
				cb_cancelICR = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelICR);
			return cb_cancelICR;
		}

		/// <summary>
		/// Forwards a Java cancelICR call to the managed CancelICR, so a subclass override runs.
		/// </summary>
		static void n_CancelICR (IntPtr jnienv, IntPtr native__this)
		{
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelICR ();
		}
#pragma warning restore 0414, 0169

		/// <java-name>cancelICR</java-name>
		[Register ("cancelICR", "()V", "GetCancelICRHandler")]
		public virtual unsafe void CancelICR ()
		{
			const string __id = "cancelICR.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_readICR;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetReadICRHandler ()
		{
			if (cb_readICR == null)
				cb_readICR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadICR);
			return cb_readICR;
		}

		static int n_ReadICR (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the int from the possibly overridden ReadICR straight back to Java, with no
			// translation.
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadICR ();
		}
#pragma warning restore 0414, 0169

		/// <java-name>readICR</java-name>
		[Register ("readICR", "()I", "GetReadICRHandler")]
		public virtual unsafe int ReadICR ()
		{
			const string __id = "readICR.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_releaseInstance;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetReleaseInstanceHandler ()
		{
			if (cb_releaseInstance == null)
				cb_releaseInstance = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseInstance);
			return cb_releaseInstance;
		}

		/// <summary>
		/// Routes a Java releaseInstance call to the managed ReleaseInstance for subclass
		/// overrides.
		/// </summary>
		static void n_ReleaseInstance (IntPtr jnienv, IntPtr native__this)
		{
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseInstance ();
		}
#pragma warning restore 0414, 0169

		/// <java-name>releaseInstance</java-name>
		[Register ("releaseInstance", "()V", "GetReleaseInstanceHandler")]
		public virtual unsafe void ReleaseInstance ()
		{
			// Asks the Java object to run releaseInstance. This managed wrapper and its handle are
			// not disposed here.
			const string __id = "releaseInstance.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setExitForce_Z;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetSetExitForce_ZHandler ()
		{
			if (cb_setExitForce_Z == null)
				cb_setExitForce_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExitForce_Z);
			return cb_setExitForce_Z;
		}

		static void n_SetExitForce_Z (IntPtr jnienv, IntPtr native__this, bool exit)
		{
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetExitForce (exit);
		}
#pragma warning restore 0414, 0169

		/// <java-name>setExitForce</java-name>
		[Register ("setExitForce", "(Z)V", "GetSetExitForce_ZHandler")]
		public virtual unsafe void SetExitForce (bool exit)
		{
			const string __id = "setExitForce.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag travels as a JNI boolean in the single argument slot.
				__args [0] = new JniArgumentValue (exit);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTimeOut_I;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetSetTimeOut_IHandler ()
		{
			if (cb_setTimeOut_I == null)
				cb_setTimeOut_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeOut_I);
			return cb_setTimeOut_I;
		}

		/// <summary>
		/// milliTime stays a 32-bit int end to end, so the largest value it can carry is
		/// int.MaxValue (2147483647) milliseconds.
		/// </summary>
		static void n_SetTimeOut_I (IntPtr jnienv, IntPtr native__this, int milliTime)
		{
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTimeOut (milliTime);
		}
#pragma warning restore 0414, 0169

		/// <java-name>setTimeOut</java-name>
		[Register ("setTimeOut", "(I)V", "GetSetTimeOut_IHandler")]
		public virtual unsafe void SetTimeOut (int milliTime)
		{
			const string __id = "setTimeOut.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (milliTime);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// These are compile-time constants registered against the Java fields of the same names.
		/// Their values are copied into calling code at compile time, so changing one requires
		/// rebuilding its callers.
		/// </summary>
		[global::Android.Runtime.Register ("errorMsg")]
		public const string ErrorMsg = "ErrorMessage";
		[global::Android.Runtime.Register ("rawData")]
		public const string RawData = "RawData";
		[global::Android.Runtime.Register ("rawDataSize")]
		public const string RawDataSize = "RawDataSize";
		[global::Android.Runtime.Register ("track1")]
		public const string Track1 = "track1";
		[global::Android.Runtime.Register ("track2")]
		public const string Track2 = "track2";
		[global::Android.Runtime.Register ("track3")]
		public const string Track3 = "track3";
		static Delegate cb_userRead_arrayB;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetUserRead_arrayBHandler ()
		{
			if (cb_userRead_arrayB == null)
				cb_userRead_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_UserRead_arrayB);
			return cb_userRead_arrayB;
		}

		/// <summary>
		/// Java hands in its own byte array. GetArray copies it into a new managed array, and the
		/// managed UserRead, possibly overridden, may fill it. CopyArray then writes the managed
		/// contents back so the Java caller sees the changes. A null Java array skips the
		/// copy-back.
		/// </summary>
		static int n_UserRead_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_userData)
		{
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? userData = (byte[]?) JNIEnv.GetArray (native_userData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.UserRead (userData);
			if (userData != null)
				JNIEnv.CopyArray (userData, native_userData);
			return __ret;
		}
#pragma warning restore 0414, 0169

		/// <java-name>userRead</java-name>
		[Register ("userRead", "([B)I", "GetUserRead_arrayBHandler")]
		public virtual unsafe int UserRead (byte[]? userData)
		{
			const string __id = "userRead.([B)I";
			// NewArray copies the managed buffer into a new Java byte[] local reference, so the
			// Java method works on that copy, not on userData itself.
			var native_userData = JNIEnv.NewArray (userData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userData);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copying the Java array back after the call makes userData an output buffer. With
				// a 16-byte array, whichever of the 16 bytes the Java method writes become visible
				// to the caller, and the local reference is then deleted. With null input there is
				// nothing to copy or delete.
				if (userData != null) {
					JNIEnv.CopyArray (native_userData, userData);
					JNIEnv.DeleteLocalRef (native_userData);
				}
				GC.KeepAlive (userData);
			}
		}

		static Delegate cb_userWrite_arrayB;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetUserWrite_arrayBHandler ()
		{
			if (cb_userWrite_arrayB == null)
				cb_userWrite_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_UserWrite_arrayB);
			return cb_userWrite_arrayB;
		}

		static int n_UserWrite_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_userCommand)
		{
			// Performs the same two-way copy as n_UserRead_arrayB: the command bytes reach the
			// managed override, and any changes it makes go back into the Java array.
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? userCommand = (byte[]?) JNIEnv.GetArray (native_userCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.UserWrite (userCommand);
			if (userCommand != null)
				JNIEnv.CopyArray (userCommand, native_userCommand);
			return __ret;
		}
#pragma warning restore 0414, 0169

		/// <java-name>userWrite</java-name>
		[Register ("userWrite", "([B)I", "GetUserWrite_arrayBHandler")]
		public virtual unsafe int UserWrite (byte[]? userCommand)
		{
			const string __id = "userWrite.([B)I";
			// The command array is copied into a fresh Java byte[] before the call.
			var native_userCommand = JNIEnv.NewArray (userCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userCommand);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The command buffer is also copied back after the call, so any bytes the Java
				// method changes overwrite the caller's array.
				if (userCommand != null) {
					JNIEnv.CopyArray (native_userCommand, userCommand);
					JNIEnv.DeleteLocalRef (native_userCommand);
				}
				GC.KeepAlive (userCommand);
			}
		}

		static Delegate cb_userWrite_arrayBZ;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetUserWrite_arrayBZHandler ()
		{
			if (cb_userWrite_arrayBZ == null)
				cb_userWrite_arrayBZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int>) n_UserWrite_arrayBZ);
			return cb_userWrite_arrayBZ;
		}

		static int n_UserWrite_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_userCommand, bool bBypass)
		{
			// Carries the extra bBypass flag through to the two-argument UserWrite. Otherwise it
			// follows the same copy-in, call, copy-back sequence as n_UserWrite_arrayB.
			Com.Telrador.Request.Android.StandardPG __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StandardPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? userCommand = (byte[]?) JNIEnv.GetArray (native_userCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.UserWrite (userCommand, bBypass);
			if (userCommand != null)
				JNIEnv.CopyArray (userCommand, native_userCommand);
			return __ret;
		}
#pragma warning restore 0414, 0169

		/// <java-name>userWrite</java-name>
		[Register ("userWrite", "([BZ)I", "GetUserWrite_arrayBZHandler")]
		public virtual unsafe int UserWrite (byte[]? userCommand, bool bBypass)
		{
			const string __id = "userWrite.([BZ)I";
			var native_userCommand = JNIEnv.NewArray (userCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userCommand);
				__args [1] = new JniArgumentValue (bBypass);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (userCommand != null) {
					JNIEnv.CopyArray (native_userCommand, userCommand);
					JNIEnv.DeleteLocalRef (native_userCommand);
				}
				GC.KeepAlive (userCommand);
			}
		}
	}
}
