/*
 * Wraps a Java class so managed code can start, stop and query watching and get or set an Android
 * Handler on the Java object, forwarding each member over JNI through the _members table.
 * Instances come either from the constructor, which creates a Java object around a device
 * connection, or from the static Instance property, which wraps the object Java's getInstance
 * returns. The cb_ delegates and n_ methods route Java calls back into managed overrides of the
 * virtual members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Request.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.request.android']/class[@name='statusMonitor']"
	[global::Android.Runtime.Register ("com/telrador/request/android/statusMonitor", DoNotGenerateAcw=true)]
	public partial class StatusMonitor : global::Java.Lang.Object {
		/// <summary>
		/// The Java class name statusMonitor starts in lowercase, unlike the managed name
		/// StatusMonitor. The JNI strings here and in each id must keep the Java spelling, or
		/// method lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/request/android/statusMonitor", typeof (StatusMonitor));

		/// <summary>
		/// Raw JNI class handle from the same peer type as _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object route its own JNI operations through this class's member
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// was bound to, for the base class.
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
		/// Wraps an existing Java reference without creating a Java object. GetObject uses this
		/// path for Instance and the n_ callbacks when no managed peer exists yet.
		/// </summary>
		protected StatusMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/telrador/port/android/DeviceConnection;)V", "")]
		public unsafe StatusMonitor (global::Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object already backs this instance, as when Java
			// activated a managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection reaches Java as null. A non-null connection must derive from
				// Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// Create, bind the local reference with SetHandle, then finish construction. These
				// steps must keep this order, as in StandardPG.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telrador/port/android/DeviceConnection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telrador/port/android/DeviceConnection;)V", this, __args);
			} finally {
				// Holds the connection's wrapper alive until its handle has been used by the JNI
				// calls.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Built on first request and then reused. The Register attribute on the getter names
		/// GetGetHandlerHandler, so Java overrides can bind to it.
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

		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			Com.Telrador.Request.Android.StatusMonitor __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StatusMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference that the Java caller owns.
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
			Com.Telrador.Request.Android.StatusMonitor __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StatusMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The reference belongs to the Java caller, so it is wrapped without taking ownership.
			global::Android.OS.Handler? handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.Handler = handler;
		}
#pragma warning restore 0414, 0169

		/// <java-name>getHandler</java-name>
		public virtual unsafe global::Android.OS.Handler? Handler {
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")] get {
				const string __id = "getHandler.()Landroid/os/Handler;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// releases it and reuses any existing wrapper.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHandler", "(Landroid/os/Handler;)V", "GetSetHandler_Landroid_os_Handler_Handler")] set {
				const string __id = "setHandler.(Landroid/os/Handler;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference. KeepAlive keeps the
					// handler's wrapper alive until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Calls the Java static getInstance and wraps its result. No Java constructor runs, and a
		/// null Java result gives null.
		/// </summary>
		public static unsafe global::Com.Telrador.Request.Android.StatusMonitor? Instance {
			[Register ("getInstance", "()Lcom/telrador/request/android/statusMonitor;", "")] get {
				const string __id = "getInstance.()Lcom/telrador/request/android/statusMonitor;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Telrador.Request.Android.StatusMonitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isWatching;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetIsWatchingHandler ()
		{
			if (cb_isWatching == null)
				cb_isWatching = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWatching);
			return cb_isWatching;
		}

		static bool n_IsWatching (IntPtr jnienv, IntPtr native__this)
		{
			// Lets Java read IsWatching through a managed override.
			Com.Telrador.Request.Android.StatusMonitor __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StatusMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsWatching;
		}
#pragma warning restore 0414, 0169

		/// <java-name>isWatching</java-name>
		public virtual unsafe bool IsWatching {
			[Register ("isWatching", "()Z", "GetIsWatchingHandler")] get {
				const string __id = "isWatching.()Z";
				try {
					// Nothing is cached on the managed side, so every read of IsWatching makes a
					// fresh JNI call.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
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

		static void n_ReleaseInstance (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java releaseInstance call to the managed ReleaseInstance.
			Com.Telrador.Request.Android.StatusMonitor __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StatusMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseInstance ();
		}
#pragma warning restore 0414, 0169

		/// <java-name>releaseInstance</java-name>
		[Register ("releaseInstance", "()V", "GetReleaseInstanceHandler")]
		public virtual unsafe void ReleaseInstance ()
		{
			// Runs releaseInstance on the Java object only. The managed wrapper keeps its handle
			// until it is disposed separately.
			const string __id = "releaseInstance.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_startWatching;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetStartWatchingHandler ()
		{
			if (cb_startWatching == null)
				cb_startWatching = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StartWatching);
			return cb_startWatching;
		}

		static int n_StartWatching (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's int to Java unchanged.
			Com.Telrador.Request.Android.StatusMonitor __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StatusMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartWatching ();
		}
#pragma warning restore 0414, 0169

		/// <java-name>startWatching</java-name>
		[Register ("startWatching", "()I", "GetStartWatchingHandler")]
		public virtual unsafe int StartWatching ()
		{
			const string __id = "startWatching.()I";
			try {
				// The Java int result is passed through uninterpreted. This wrapper does not check
				// whether watching has already started.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_stopWatching;
#pragma warning disable 0169
#pragma warning disable 0414
		static Delegate GetStopWatchingHandler ()
		{
			if (cb_stopWatching == null)
				cb_stopWatching = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopWatching);
			return cb_stopWatching;
		}

		static void n_StopWatching (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java stopWatching call to the managed StopWatching, so a subclass override
			// runs.
			Com.Telrador.Request.Android.StatusMonitor __this = global::Java.Lang.Object.GetObject<Com.Telrador.Request.Android.StatusMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopWatching ();
		}
#pragma warning restore 0414, 0169

		/// <java-name>stopWatching</java-name>
		[Register ("stopWatching", "()V", "GetStopWatchingHandler")]
		public virtual unsafe void StopWatching ()
		{
			const string __id = "stopWatching.()V";
			try {
				// Forwards to the Java stopWatching with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
