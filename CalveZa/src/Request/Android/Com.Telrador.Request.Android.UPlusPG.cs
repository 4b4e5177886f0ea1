/*
 * Exposes a Java class to managed code over JNI. Each managed member forwards to the Java method
 * with the matching signature through the shared _members table. Each virtual member also has a
 * static n_ callback and a lazily cached delegate, so Java can call into a managed override. An
 * instance is either created through the public constructor, which builds the Java object from a
 * connection, or taken from the static Instance property, which returns whatever the Java
 * getInstance gives. Byte-array calls copy data across in both directions, so bytes the Java
 * method writes into a buffer reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Request.Android
{
	/// <java-name>
	/// com/telrador/request/android/UPlusPG
	/// </java-name>
	[global::Android.Runtime.Register("com/telrador/request/android/UPlusPG", DoNotGenerateAcw=true)]
	public class UPlusPG : global::Java.Lang.Object {
		/// <java-name>
		/// errorMsg
		/// </java-name>
		[global::Android.Runtime.Register ("errorMsg")]
		public const string ErrorMsg = (string) "ErrorMessage";

		/// <java-name>
		/// rawData
		/// </java-name>
		[global::Android.Runtime.Register ("rawData")]
		public const string RawData = (string) "RawData";

		/// <java-name>
		/// rawDataSize
		/// </java-name>
		[global::Android.Runtime.Register ("rawDataSize")]
		public const string RawDataSize = (string) "RawDataSize";

		/// <java-name>
		/// track1
		/// </java-name>
		[global::Android.Runtime.Register ("track1")]
		public const string Track1 = (string) "track1";

		/// <java-name>
		/// track2
		/// </java-name>
		[global::Android.Runtime.Register ("track2")]
		public const string Track2 = (string) "track2";

		/// <java-name>
		/// track3
		/// </java-name>
		[global::Android.Runtime.Register ("track3")]
		public const string Track3 = (string) "track3";
		/// <summary>
		/// JNI class reference for the Java type, taken from the shared _members so every member of
		/// this type uses the same class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the method table for this Java class. Every Invoke call below resolves
		/// its JNI method ID through it, using the "name.signature" key held in the call's __id
		/// constant.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is used only to access static members on '_members.JniPeerType' and '_members.ManagedPeerType'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Both threshold values come from _members, so the Java class and managed type the base
		/// class compares against are the same ones the Invoke helpers use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is used only to access static members on '_members.JniPeerType' and '_members.ManagedPeerType'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per type, keyed by the JNI class name. Its ManagedPeerType is typeof(UPlusPG),
		/// which the virtual-invoke helpers compare with an object's runtime type to choose between
		/// a virtual and a non-virtual JNI call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/telrador/request/android/UPlusPG", typeof (UPlusPG));
		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer argument says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected UPlusPG (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/constructor[@name='UPlusPG' and count(parameter)=1 and parameter[1][@type='com.telrador.port.android.DeviceConnection']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/telrador/port/android/DeviceConnection;)V", "")]
		public unsafe UPlusPG (global::Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this peer is being created for a Java object that already exists, the handle is
			// already set and no second Java object is constructed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument block for the single constructor parameter. It is stack memory, valid
				// only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection reaches Java as null. Otherwise the connection must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java object
				// is made.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// Passing GetType() means a managed subclass gets an instance of its own Java
				// class rather than of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telrador/port/android/DeviceConnection;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor for
				// a subclass, so any callback that constructor makes into a managed override
				// already finds this peer. TransferLocalRef lets the peer take over the local
				// reference returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telrador/port/android/DeviceConnection;)V", this, __args);
			} finally {
				// Keeps connection reachable until both JNI calls return, so its peer is not
				// finalized and its handle released while Java still uses the handle passed in
				// __args.
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed getCardLength callback, created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getCardLength;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CardLength getter. The runtime asks for it when
		/// it registers native methods for a managed subclass that overrides the member.
		/// </summary>
		static Delegate GetGetCardLengthHandler ()
		{
			if (cb_getCardLength == null)
				cb_getCardLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCardLength);
			return cb_getCardLength;
		}

		/// <summary>
		/// Entry point that Java calls. It finds the managed peer for native__this and returns its
		/// CardLength, so a subclass override supplies the value Java receives.
		/// </summary>
		static int n_GetCardLength (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame and must not
			// be released here.
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CardLength;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='getCardLength' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type and parameters are preserved through the native registration in GetGetCardLengthHandler.")]
		public virtual unsafe int CardLength {
			[global::Android.Runtime.Register ("getCardLength", "()I", "GetGetCardLengthHandler")]
			get {
				const string __id = "getCardLength.()I";
				try {
					// When this object's runtime type is exactly UPlusPG, the call is a normal
					// virtual JNI call. For a managed subclass, this class's Java method is called
					// non-virtually, so a subclass override that calls base does not loop back
					// through its own registered callback.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDisplayCardNumber callback, built with the same lazy pattern
		/// as cb_getCardLength.
		/// </summary>
		static Delegate cb_getDisplayCardNumber;
#pragma warning disable 0169
		static Delegate GetGetDisplayCardNumberHandler ()
		{
			if (cb_getDisplayCardNumber == null)
				cb_getDisplayCardNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayCardNumber);
			return cb_getDisplayCardNumber;
		}

		static IntPtr n_GetDisplayCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString gives Java a new local reference to a copy of the managed string. A null
			// managed string reaches Java as null.
			return JNIEnv.NewString (__this.DisplayCardNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='getDisplayCardNumber' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type and parameters are preserved through the native registration in GetGetDisplayCardNumberHandler.")]
		public virtual unsafe string DisplayCardNumber {
			[global::Android.Runtime.Register ("getDisplayCardNumber", "()Ljava/lang/String;", "GetGetDisplayCardNumberHandler")]
			get {
				const string __id = "getDisplayCardNumber.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, because of
					// TransferLocalRef, releases the local reference. A Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getHandler callback.
		/// </summary>
		static Delegate cb_getHandler;
#pragma warning disable 0169
		static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHandler);
			return cb_getHandler;
		}

		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the handler's Java object, or a
			// null reference when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setHandler callback, used when Java assigns the handler on a
		/// managed subclass.
		/// </summary>
		static Delegate cb_setHandler_Landroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetSetHandler_Landroid_os_Handler_Handler ()
		{
			if (cb_setHandler_Landroid_os_Handler_ == null)
				cb_setHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHandler_Landroid_os_Handler_);
			return cb_setHandler_Landroid_os_Handler_;
		}

		static void n_SetHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java may pass null, in which case GetObject yields null and the property is set to
			// null.
			global::Android.OS.Handler? handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so an overriding setter observes the
			// assignment Java made.
			__this.Handler = handler;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='getHandler' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type and parameters are preserved through the native registration in GetGetHandlerHandler.")]
		public virtual unsafe global::Android.OS.Handler? Handler {
			[global::Android.Runtime.Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				const string __id = "getHandler.()Landroid/os/Handler;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the managed peer already registered for the Java handler if there is
					// one, otherwise a new wrapper. The local reference is released in both cases.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnconditionalSuppressMessageAttribute", Justification = "https://github.com/xamarin/xamarin-android/pull/9458")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/pull/9458")]
			[global::Android.Runtime.Register ("setHandler", "(Landroid/os/Handler;)V", "GetSetHandler_Landroid_os_Handler_Handler")]
			set {
				const string __id = "setHandler.(Landroid/os/Handler;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null handler is sent as a Java null. Otherwise the Handle of the wrapped
					// Java object is passed.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='getInstance' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnconditionalSuppressMessageAttribute", Justification = "https://github.com/xamarin/xamarin-android/pull/9458")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/pull/9458")]
		public static unsafe global::Com.Telrador.Request.Android.UPlusPG? Instance {
			// Static call on the Java class, not tied to any instance. The result may be null; a
			// non-null result is mapped to its existing managed peer or wrapped in a new one.
			[global::Android.Runtime.Register ("getInstance", "()Lcom/telrador/request/android/UPlusPG;", "")]
			get {
				const string __id = "getInstance.()Lcom/telrador/request/android/UPlusPG;";
				try {
					// The null argument block matches the parameterless ()L signature.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTimeOut callback.
		/// </summary>
		static Delegate cb_getTimeOut;
#pragma warning disable 0169
		static Delegate GetGetTimeOutHandler ()
		{
			if (cb_getTimeOut == null)
				cb_getTimeOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeOut);
			return cb_getTimeOut;
		}

		static long n_GetTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the override's 64-bit value back to Java as a jlong.
			return __this.TimeOut;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='getTimeOut' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type and parameters are preserved through the native registration in GetGetTimeOutHandler.")]
		public virtual unsafe long TimeOut {
			// The Java getter returns a long (J) while SetTimeOut takes an int, so this property
			// has no setter and values are set through SetTimeOut.
			[global::Android.Runtime.Register ("getTimeOut", "()J", "GetGetTimeOutHandler")]
			get {
				const string __id = "getTimeOut.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the destoryDevice callback.
		/// </summary>
		static Delegate cb_destoryDevice;
#pragma warning disable 0169
		static Delegate GetDestoryDeviceHandler ()
		{
			if (cb_destoryDevice == null)
				cb_destoryDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DestoryDevice);
			return cb_destoryDevice;
		}

		/// <summary>
		/// Java-side calls to destoryDevice land here and run the managed override.
		/// </summary>
		static int n_DestoryDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DestoryDevice ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='destoryDevice' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destoryDevice", "()I", "GetDestoryDeviceHandler")]
		public virtual unsafe int DestoryDevice ()
		{
			const string __id = "destoryDevice.()I";
			try {
				// The int result is passed back unchanged; its meaning is defined by the Java
				// method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getRsaEncryptTrack2 callback.
		/// </summary>
		static Delegate cb_getRsaEncryptTrack2;
#pragma warning disable 0169
		static Delegate GetGetRsaEncryptTrack2Handler ()
		{
			if (cb_getRsaEncryptTrack2 == null)
				cb_getRsaEncryptTrack2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRsaEncryptTrack2);
			return cb_getRsaEncryptTrack2;
		}

		static IntPtr n_GetRsaEncryptTrack2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed result into a new Java byte[] and returns a local
			// reference that Java receives as the method's result.
			return JNIEnv.NewArray (__this.GetRsaEncryptTrack2 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='getRsaEncryptTrack2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRsaEncryptTrack2", "()[B", "GetGetRsaEncryptTrack2Handler")]
		public virtual unsafe byte[] GetRsaEncryptTrack2 ()
		{
			const string __id = "getRsaEncryptTrack2.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java byte[] into a new managed array and frees the local
				// reference. A Java null comes back as null even though the return type is not
				// marked nullable.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the loadDevice callback.
		/// </summary>
		static Delegate cb_loadDevice;
#pragma warning disable 0169
		static Delegate GetLoadDeviceHandler ()
		{
			if (cb_loadDevice == null)
				cb_loadDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_LoadDevice);
			return cb_loadDevice;
		}

		static int n_LoadDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LoadDevice ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='loadDevice' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadDevice", "()I", "GetLoadDeviceHandler")]
		public virtual unsafe int LoadDevice ()
		{
			const string __id = "loadDevice.()I";
			try {
				// The int result is passed back unchanged from Java.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the releaseInstance callback.
		/// </summary>
		static Delegate cb_releaseInstance;
#pragma warning disable 0169
		static Delegate GetReleaseInstanceHandler ()
		{
			if (cb_releaseInstance == null)
				cb_releaseInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseInstance);
			return cb_releaseInstance;
		}

		static void n_ReleaseInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseInstance ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='releaseInstance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseInstance", "()V", "GetReleaseInstanceHandler")]
		public virtual unsafe void ReleaseInstance ()
		{
			const string __id = "releaseInstance.()V";
			try {
				// No arguments and no result, matching ()V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setExitForce callback.
		/// </summary>
		static Delegate cb_setExitForce_Z;
#pragma warning disable 0169
		static Delegate GetSetExitForce_ZHandler ()
		{
			if (cb_setExitForce_Z == null)
				cb_setExitForce_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetExitForce_Z);
			return cb_setExitForce_Z;
		}

		static void n_SetExitForce_Z (IntPtr jnienv, IntPtr native__this, bool exit)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetExitForce (exit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='setExitForce' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setExitForce", "(Z)V", "GetSetExitForce_ZHandler")]
		public virtual unsafe void SetExitForce (bool exit)
		{
			const string __id = "setExitForce.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag goes across as a JNI boolean, matching (Z)V.
				__args [0] = new JniArgumentValue (exit);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setTimeOut callback.
		/// </summary>
		static Delegate cb_setTimeOut_I;
#pragma warning disable 0169
		static Delegate GetSetTimeOut_IHandler ()
		{
			if (cb_setTimeOut_I == null)
				cb_setTimeOut_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeOut_I);
			return cb_setTimeOut_I;
		}

		static void n_SetTimeOut_I (IntPtr jnienv, IntPtr native__this, int milliTime)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTimeOut (milliTime);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='setTimeOut' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTimeOut", "(I)V", "GetSetTimeOut_IHandler")]
		public virtual unsafe void SetTimeOut (int milliTime)
		{
			const string __id = "setTimeOut.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed as a 32-bit int, matching (I)V, even though the TimeOut getter returns a
				// long.
				__args [0] = new JniArgumentValue (milliTime);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the startWatching callback.
		/// </summary>
		static Delegate cb_startWatching;
#pragma warning disable 0169
		static Delegate GetStartWatchingHandler ()
		{
			if (cb_startWatching == null)
				cb_startWatching = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartWatching);
			return cb_startWatching;
		}

		static int n_StartWatching (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartWatching ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='startWatching' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startWatching", "()I", "GetStartWatchingHandler")]
		public virtual unsafe int StartWatching ()
		{
			const string __id = "startWatching.()I";
			try {
				// The int result is passed back unchanged from Java.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the stopWatching callback.
		/// </summary>
		static Delegate cb_stopWatching;
#pragma warning disable 0169
		static Delegate GetStopWatchingHandler ()
		{
			if (cb_stopWatching == null)
				cb_stopWatching = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopWatching);
			return cb_stopWatching;
		}

		static void n_StopWatching (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopWatching ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='stopWatching' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopWatching", "()V", "GetStopWatchingHandler")]
		public virtual unsafe void StopWatching ()
		{
			const string __id = "stopWatching.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the userRead callback.
		/// </summary>
		static Delegate cb_userRead_arrayB;
#pragma warning disable 0169
		static Delegate GetUserRead_arrayBHandler ()
		{
			if (cb_userRead_arrayB == null)
				cb_userRead_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_UserRead_arrayB);
			return cb_userRead_arrayB;
		}

		/// <summary>
		/// Callback path for userRead. The Java array is copied into a managed array, the override
		/// runs on that copy, and the copy is written back so Java sees any bytes the override
		/// stored.
		/// </summary>
		static int n_UserRead_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_userData)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the array reference belongs to the Java caller, which keeps
			// the Java array alive for the duration of the callback.
			byte[]? userData = (byte[]?) JNIEnv.GetArray (native_userData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.UserRead (userData);
			// A null Java array becomes null here, and nothing is copied back.
			if (userData != null)
				JNIEnv.CopyArray (userData, native_userData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='userRead' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("userRead", "([B)I", "GetUserRead_arrayBHandler")]
		public virtual unsafe int UserRead (byte[] userData)
		{
			const string __id = "userRead.([B)I";
			// NewArray copies userData into a new Java byte[]. A null userData gives a zero
			// handle, which Java receives as null.
			IntPtr native_userData = JNIEnv.NewArray (userData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userData);
				// Java reads and may write the Java copy, not the managed array, so the copy-back
				// in finally is what delivers its output.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and cleanup run only when an array was created. A null userData has
				// nothing to copy or free.
				if (userData != null) {
					// Copies Java's bytes back into the caller's array, so data the Java method
					// wrote into the buffer reaches the caller. Because this is in finally, it
					// also runs when the Java call throws.
					JNIEnv.CopyArray (native_userData, userData);
					// Frees the local reference now instead of leaving it until the thread returns
					// to Java, where repeated calls would keep piling up local references.
					JNIEnv.DeleteLocalRef (native_userData);
				}
				// Keeps userData reachable until the copy-back has finished.
				global::System.GC.KeepAlive (userData);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument userWrite callback.
		/// </summary>
		static Delegate cb_userWrite_arrayB;
#pragma warning disable 0169
		static Delegate GetUserWrite_arrayBHandler ()
		{
			if (cb_userWrite_arrayB == null)
				cb_userWrite_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_UserWrite_arrayB);
			return cb_userWrite_arrayB;
		}

		static int n_UserWrite_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_userCommand)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? userCommand = (byte[]?) JNIEnv.GetArray (native_userCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Same copy-in, call, copy-back pattern as n_UserRead_arrayB, so Java sees any change
			// the override makes to the command array.
			int __ret = __this.UserWrite (userCommand);
			if (userCommand != null)
				JNIEnv.CopyArray (userCommand, native_userCommand);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='userWrite' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("userWrite", "([B)I", "GetUserWrite_arrayBHandler")]
		public virtual unsafe int UserWrite (byte[] userCommand)
		{
			const string __id = "userWrite.([B)I";
			// Same copy-in/copy-out scheme as UserRead. The command is copied into a new Java
			// array and copied back after the call, even though it is passed as an input.
			IntPtr native_userCommand = JNIEnv.NewArray (userCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userCommand);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (userCommand != null) {
					// Any bytes Java changed in the command array are copied back into
					// userCommand.
					JNIEnv.CopyArray (native_userCommand, userCommand);
					JNIEnv.DeleteLocalRef (native_userCommand);
				}
				global::System.GC.KeepAlive (userCommand);
			}
		}

		static Delegate cb_userWrite_arrayBZ;
#pragma warning disable 0169
		static Delegate GetUserWrite_arrayBZHandler ()
		{
			if (cb_userWrite_arrayBZ == null)
				cb_userWrite_arrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_I) n_UserWrite_arrayBZ);
			return cb_userWrite_arrayBZ;
		}

		static int n_UserWrite_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_userCommand, bool bBypass)
		{
			global::Com.Telrador.Request.Android.UPlusPG __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.UPlusPG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? userCommand = (byte[]?) JNIEnv.GetArray (native_userCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the two-argument overload, so an override of that overload answers
			// Java.
			int __ret = __this.UserWrite (userCommand, bBypass);
			if (userCommand != null)
				JNIEnv.CopyArray (userCommand, native_userCommand);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='UPlusPG']/method[@name='userWrite' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("userWrite", "([BZ)I", "GetUserWrite_arrayBZHandler")]
		public virtual unsafe int UserWrite (byte[] userCommand, bool bBypass)
		{
			const string __id = "userWrite.([BZ)I";
			IntPtr native_userCommand = JNIEnv.NewArray (userCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userCommand);
				__args [1] = new JniArgumentValue (bBypass);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and release happen only when a Java array was created for a non-null
				// command.
				if (userCommand != null) {
					JNIEnv.CopyArray (native_userCommand, userCommand);
					JNIEnv.DeleteLocalRef (native_userCommand);
				}
				// Keeps userCommand reachable until the copy-back has finished.
				global::System.GC.KeepAlive (userCommand);
			}
		}
	}
}
