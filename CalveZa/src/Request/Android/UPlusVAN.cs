/*
 * Exposes a Java class to .NET through Xamarin.Android JNI bindings: each managed member looks up
 * a Java method by name and JNI signature in the shared _members table and invokes it on this
 * object's Java peer. Calls also run the other way: the Register attribute on each virtual member
 * names a Get...Handler method, and that method returns a delegate to a static n_ callback. The
 * callback finds the managed wrapper for the Java receiver and calls the virtual member, so an
 * override in a managed subclass is what Java callers reach. Byte arrays are copied across the
 * boundary before each call and copied back after it, so edits made by the callee show up in the
 * caller's array. The Java constructor takes a device connection, and Instance returns whatever
 * the static getInstance returns, with no caching on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telrador.Request.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']"
	[global::Android.Runtime.Register ("com/telrador/request/android/UPlusVAN", DoNotGenerateAcw=true)]
	public class UPlusVAN : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class reference held by _members, the same handle ThresholdClass
		/// reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the delegate for the getHandler callback once it has been built, so later requests
		/// reuse it.
		/// </summary>
		static Delegate cb_getHandler;
#pragma warning disable 0169
		static Delegate GetGetHandlerHandler ()
		{
			// Built lazily on the first request and kept afterwards; each Get...Handler method
			// below follows the same pattern for its own callback.
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandler);
			return cb_getHandler;
		}

		/// <summary>
		/// Java-to-managed entry for getHandler: native__this is borrowed (DoNotTransfer) because
		/// the caller still owns it, and the result goes back as a new local reference so that Java
		/// owns what it receives.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Handler);
		}
#pragma warning restore 0169

		static Delegate cb_setHandler_Landroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetSetHandler_Landroid_os_Handler_Handler ()
		{
			if (cb_setHandler_Landroid_os_Handler_ == null)
				cb_setHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHandler_Landroid_os_Handler_);
			return cb_setHandler_Landroid_os_Handler_;
		}

		static void n_SetHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			// Both incoming references are borrowed, not adopted, so the wrappers resolved here
			// never delete the caller's references.
			var __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.Handler = handler;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go through Java getHandler and setHandler, so the value lives on the
		/// Java object and is not stored in a managed field.
		/// </summary>
		public virtual unsafe global::Android.OS.Handler Handler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='getHandler' and count(parameter)=0]"
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				const string __id = "getHandler.()Landroid/os/Handler;";
				// TransferLocalRef hands the local reference returned by the call to the resulting
				// wrapper, which takes ownership of it; a null Java result gives a null Handler.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='setHandler' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
			[Register ("setHandler", "(Landroid/os/Handler;)V", "GetSetHandler_Landroid_os_Handler_Handler")]
			set {
				const string __id = "setHandler.(Landroid/os/Handler;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Handler is passed as IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Handler wrapper reachable until the Java call has
					// returned, so its handle is not released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Each read calls the Java static getInstance again and wraps the reference it returns.
		/// </summary>
		public static unsafe UPlusVAN Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/telrador/request/android/UPlusVAN;", "")]
			get {
				const string __id = "getInstance.()Lcom/telrador/request/android/UPlusVAN;";
				// Static invocation needs no receiver, and null stands for an empty argument list.
				return global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimeOut;
#pragma warning disable 0169
		static Delegate GetGetTimeOutHandler ()
		{
			if (cb_getTimeOut == null)
				cb_getTimeOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeOut);
			return cb_getTimeOut;
		}

		/// <summary>
		/// Callback for getTimeOut; the Java long (J) maps directly onto a C# long.
		/// </summary>
		static long n_GetTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TimeOut;
		}
#pragma warning restore 0169

		static Delegate cb_releaseInstance;
#pragma warning disable 0169
		static Delegate GetReleaseInstanceHandler ()
		{
			if (cb_releaseInstance == null)
				cb_releaseInstance = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseInstance);
			return cb_releaseInstance;
		}

		/// <summary>
		/// Lets Java reach a managed override of ReleaseInstance on the wrapper resolved for
		/// native__this.
		/// </summary>
		static void n_ReleaseInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReleaseInstance ();
		}
#pragma warning restore 0169

		static Delegate cb_setExitForce_Z;
#pragma warning disable 0169
		static Delegate GetSetExitForce_ZHandler ()
		{
			if (cb_setExitForce_Z == null)
				cb_setExitForce_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExitForce_Z);
			return cb_setExitForce_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a C# bool and is passed through unchanged.
		/// </summary>
		static void n_SetExitForce_Z (IntPtr jnienv, IntPtr native__this, bool exit)
		{
			global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetExitForce (exit);
		}
#pragma warning restore 0169

		static Delegate cb_setTimeOut_I;
#pragma warning disable 0169
		static Delegate GetSetTimeOut_IHandler ()
		{
			if (cb_setTimeOut_I == null)
				cb_setTimeOut_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeOut_I);
			return cb_setTimeOut_I;
		}

		/// <summary>
		/// The setter takes an int (I) while the TimeOut getter returns a long (J), so a value read
		/// back has a wider type than the one set.
		/// </summary>
		static void n_SetTimeOut_I (IntPtr jnienv, IntPtr native__this, int milliTime)
		{
			global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTimeOut (milliTime);
		}
#pragma warning restore 0169

		static Delegate cb_startWatching_arrayB;
#pragma warning disable 0169
		static Delegate GetStartWatching_arrayBHandler ()
		{
			if (cb_startWatching_arrayB == null)
				cb_startWatching_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StartWatching_arrayB);
			return cb_startWatching_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for startWatching; command arrives as a Java byte[] reference that
		/// the runtime still owns.
		/// </summary>
		static int n_StartWatching_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Com.Telrador.Request.Android.UPlusVAN __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a fresh managed byte[]; the override works on this copy,
			// not on the Java memory.
			byte[] command = (byte[]) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.StartWatching (command);
			// Writes the managed array back so any in-place edits reach the Java caller; when Java
			// passed null there is nothing to copy back.
			if (command != null)
				JNIEnv.CopyArray (command, native_command);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_stopWatching;
#pragma warning disable 0169
		static Delegate GetStopWatchingHandler ()
		{
			if (cb_stopWatching == null)
				cb_stopWatching = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopWatching);
			return cb_stopWatching;
		}

		static void n_StopWatching (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopWatching ();
		}
#pragma warning restore 0169

		static Delegate cb_userRead_arrayB;
#pragma warning disable 0169
		static Delegate GetUserRead_arrayBHandler ()
		{
			if (cb_userRead_arrayB == null)
				cb_userRead_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_UserRead_arrayB);
			return cb_userRead_arrayB;
		}

		/// <summary>
		/// Follows the same copy-in, call, copy-back sequence as the startWatching callback, so a
		/// managed override that fills userData is visible to Java.
		/// </summary>
		static int n_UserRead_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_userData)
		{
			global::Com.Telrador.Request.Android.UPlusVAN __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] userData = (byte[]) JNIEnv.GetArray (native_userData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.UserRead (userData);
			if (userData != null)
				JNIEnv.CopyArray (userData, native_userData);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_userWrite_arrayB;
#pragma warning disable 0169
		static Delegate GetUserWrite_arrayBHandler ()
		{
			if (cb_userWrite_arrayB == null)
				cb_userWrite_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_UserWrite_arrayB);
			return cb_userWrite_arrayB;
		}

		/// <summary>
		/// Copy-in, call, copy-back for the one-argument userWrite, so changes made to userCommand
		/// are returned to the Java array.
		/// </summary>
		static int n_UserWrite_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_userCommand)
		{
			global::Com.Telrador.Request.Android.UPlusVAN __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] userCommand = (byte[]) JNIEnv.GetArray (native_userCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.UserWrite (userCommand);
			if (userCommand != null)
				JNIEnv.CopyArray (userCommand, native_userCommand);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_userWrite_arrayBZ;
#pragma warning disable 0169
		static Delegate GetUserWrite_arrayBZHandler ()
		{
			if (cb_userWrite_arrayBZ == null)
				cb_userWrite_arrayBZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int>) n_UserWrite_arrayBZ);
			return cb_userWrite_arrayBZ;
		}

		/// <summary>
		/// Callback for the two-argument userWrite overload; bBypass is forwarded unchanged
		/// alongside the copied array.
		/// </summary>
		static int n_UserWrite_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_userCommand, bool bBypass)
		{
			global::Com.Telrador.Request.Android.UPlusVAN __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.UPlusVAN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] userCommand = (byte[]) JNIEnv.GetArray (native_userCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.UserWrite (userCommand, bBypass);
			if (userCommand != null)
				JNIEnv.CopyArray (userCommand, native_userCommand);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives the runtime the member table used for every Java call on this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class and the managed type this binding maps, both taken from
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected UPlusVAN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed by the Java class name; method ids such as "getTimeOut.()J" combine
		/// the Java name and signature and are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/request/android/UPlusVAN", typeof (UPlusVAN));
		// The following are fields from: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/field[@name='errorMsg']"
		[Register ("errorMsg")]
		public const string ErrorMsg = (string) "ErrorMessage";
		// The following are fields from: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/field[@name='rawData']"
		[Register ("rawData")]
		public const string RawData = (string) "RawData";
		// The following are fields from: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/field[@name='rawDataSize']"
		[Register ("rawDataSize")]
		public const string RawDataSize = (string) "RawDataSize";
		// The following are fields from: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/field[@name='track1']"
		[Register ("track1")]
		public const string Track1 = (string) "track1";
		// The following are fields from: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/field[@name='track2']"
		[Register ("track2")]
		public const string Track2 = (string) "track2";
		// The following are fields from: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/field[@name='track3']"
		[Register ("track3")]
		public const string Track3 = (string) "track3";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/constructor[@name='UPlusVAN' and count(parameter)=1 and parameter[1][@type='com.telrador.port.android.DeviceConnection']]"
		[Register (".ctor", "(Lcom/telrador/port/android/DeviceConnection;)V", "")]
		public unsafe UPlusVAN (Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this managed object for a Java
			// instance that exists; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The connection must be a Java.Lang.Object at run time for this cast to succeed;
				// null is passed as a Java null.
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// GetType() is used so that a managed subclass gets a Java object of its own Java
				// class and not only UPlusVAN. SetHandle takes ownership of the returned local
				// reference before FinishCreateInstance runs, so the wrapper is already bound to
				// its peer when construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telrador/port/android/DeviceConnection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telrador/port/android/DeviceConnection;)V", this, __args);
			} finally {
				// Keeps the connection wrapper alive until the Java constructor has returned.
				GC.KeepAlive (connection);
			}
		}

		public virtual unsafe long TimeOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='getTimeOut' and count(parameter)=0]"
			[Register ("getTimeOut", "()J", "GetGetTimeOutHandler")]
			get {
				const string __id = "getTimeOut.()J";
				// Returns the raw 64-bit result of getTimeOut with no conversion.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='releaseInstance' and count(parameter)=0]"
		[Register ("releaseInstance", "()V", "GetReleaseInstanceHandler")]
		public virtual unsafe void ReleaseInstance ()
		{
			const string __id = "releaseInstance.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='setExitForce' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setExitForce", "(Z)V", "GetSetExitForce_ZHandler")]
		public virtual unsafe void SetExitForce (bool exit)
		{
			const string __id = "setExitForce.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is marshalled as a JNI boolean.
			__args [0] = new JniArgumentValue (exit);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='setTimeOut' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTimeOut", "(I)V", "GetSetTimeOut_IHandler")]
		public virtual unsafe void SetTimeOut (int milliTime)
		{
			const string __id = "setTimeOut.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed as a 32-bit JNI int.
			__args [0] = new JniArgumentValue (milliTime);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='startWatching' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("startWatching", "([B)I", "GetStartWatching_arrayBHandler")]
		public virtual unsafe int StartWatching (byte[] command)
		{
			const string __id = "startWatching.([B)I";
			// Copies command into a new Java byte array before the call, so the Java method sees
			// the current managed contents.
			IntPtr native_command = JNIEnv.NewArray (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				// The int returned by Java is passed straight back to the caller.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (command != null) {
					// Runs in finally, so it also runs when the Java call throws. The Java array
					// is copied back into command so the caller sees anything Java wrote, and then
					// the local reference is deleted. When command is null neither step runs.
					JNIEnv.CopyArray (native_command, command);
					JNIEnv.DeleteLocalRef (native_command);
				}
				// Keeps the managed array reachable until the copying above has finished.
				GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='stopWatching' and count(parameter)=0]"
		[Register ("stopWatching", "()V", "GetStopWatchingHandler")]
		public virtual unsafe void StopWatching ()
		{
			const string __id = "stopWatching.()V";
			// Takes no arguments and returns nothing; it forwards only to Java stopWatching.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='userRead' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("userRead", "([B)I", "GetUserRead_arrayBHandler")]
		public virtual unsafe int UserRead (byte[] userData)
		{
			const string __id = "userRead.([B)I";
			// userData goes to Java as a copy and is refreshed from the Java array afterwards, so
			// contents written by userRead end up in the caller's array.
			IntPtr native_userData = JNIEnv.NewArray (userData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userData);
				// The int result comes back unchanged; its meaning is defined by the Java method.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (userData != null) {
					JNIEnv.CopyArray (native_userData, userData);
					JNIEnv.DeleteLocalRef (native_userData);
				}
				GC.KeepAlive (userData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='userWrite' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("userWrite", "([B)I", "GetUserWrite_arrayBHandler")]
		public virtual unsafe int UserWrite (byte[] userCommand)
		{
			const string __id = "userWrite.([B)I";
			// Same in/out handling as UserRead: userCommand is copied to Java and then copied back
			// after the call, even though the call is a write.
			IntPtr native_userCommand = JNIEnv.NewArray (userCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userCommand);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (userCommand != null) {
					// Copy back, then release the local reference; both steps are skipped for a
					// null userCommand.
					JNIEnv.CopyArray (native_userCommand, userCommand);
					JNIEnv.DeleteLocalRef (native_userCommand);
				}
				GC.KeepAlive (userCommand);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusVAN']/method[@name='userWrite' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[Register ("userWrite", "([BZ)I", "GetUserWrite_arrayBZHandler")]
		public virtual unsafe int UserWrite (byte[] userCommand, bool bBypass)
		{
			const string __id = "userWrite.([BZ)I";
			IntPtr native_userCommand = JNIEnv.NewArray (userCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userCommand);
				__args [1] = new JniArgumentValue (bBypass);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (userCommand != null) {
					// Copies back into userCommand and releases the Java array, the same as the
					// one-argument overload.
					JNIEnv.CopyArray (native_userCommand, userCommand);
					JNIEnv.DeleteLocalRef (native_userCommand);
				}
				GC.KeepAlive (userCommand);
			}
		}
	}
}
