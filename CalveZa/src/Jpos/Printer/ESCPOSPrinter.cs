/*
 * Wraps a Java printer class as a C# peer object, and every member forwards over JNI to the Java
 * instance whose handle this object holds. Each Java method has up to four parts: a managed
 * wrapper, a static delegate field, a handler getter and a static callback. The wrapper turns C#
 * arguments into JNI values, looks the method up in the shared static member table by a
 * "name.descriptor" key, and invokes it. The handler getter builds the delegate on first use. The
 * callback is what Java calls when a managed subclass overrides the method: it finds the managed
 * peer and runs the override. Byte arrays are copied into Java arrays before a call and copied
 * back afterwards, in both directions, so Java code and managed overrides can both fill caller
 * buffers. Strings and arrays get local JNI references that finally blocks release, and managed
 * arguments are kept alive until the Java call returns; constructors bind the Java object that
 * every other member acts on.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Jpos.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']"
	[global::Android.Runtime.RegisterAttribute ("com/telrador/jpos/printer/ESCPOSPrinter", DoNotGenerateAcw=true)]
	public class ESCPOSPrinter : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/field[@name='escpos']"
		[Register ("escpos")]
		protected global::Com.Telrador.Jpos.Command.ESCPOS Escpos {
			// The getter reads the Java field afresh on every access, so a value assigned from the
			// Java side is seen at once; no managed copy is cached.
			get {
				// The key is the field name, a dot and its JNI type descriptor; "L...;" marks an
				// object of the named class, so only a field of exactly that type matches.
				const string __id = "escpos.Lcom/telrador/jpos/command/ESCPOS;";
				// GetObjectValue returns a new local JNI reference to the object now held in the
				// field, taken from this object's Java instance.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands that local reference over to GetObject, which releases it
				// after finding or making the managed wrapper, so repeated reads do not fill the
				// local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Command.ESCPOS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter stores the Java object behind the given managed wrapper into the Java
			// field of this instance.
			set {
				const string __id = "escpos.Lcom/telrador/jpos/command/ESCPOS;";
				// A local reference is made for the value so the field write works with a handle
				// that this method controls and can free.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue writes the field on this object's Java instance; from then on the
					// Java heap holds the object, so the local reference is no longer needed.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally keeps the reference table from
					// growing even when SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/field[@name='requestQueue']"
		[Register ("requestQueue")]
		protected global::Com.Telrador.Jpos.Request.RequestQueue RequestQueue {
			// Same read path as the escpos property, but the descriptor names
			// com/telrador/jpos/request/RequestQueue, so the lookup binds to that field type only.
			get {
				const string __id = "requestQueue.Lcom/telrador/jpos/request/RequestQueue;";
				// A fresh local reference to the queue object is returned on each read and is
				// owned by this call until GetObject takes it.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetObject release the local reference once the managed
				// wrapper for the queue is found or created.
				return global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Request.RequestQueue> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the queue field of this object's Java instance from the managed wrapper given
			// as value.
			set {
				const string __id = "requestQueue.Lcom/telrador/jpos/request/RequestQueue;";
				// The local handle made for value lives only for this setter; the Java field keeps
				// its own link to the object after the write.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The JniObjectReference only wraps the raw handle; it does not take
					// ownership, so the finally block below is what frees it.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Released in finally so an exception from SetValue does not leak the local
					// reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/field[@name='speedjni']"
		[Register ("speedjni")]
		protected global::Com.Telrador.Jpos.Printer.SpeedJNI Speedjni {
			// Reads the speedjni field; its descriptor names com/telrador/jpos/printer/SpeedJNI,
			// the same package as this class.
			get {
				// The key must match the Java field name and type exactly, or the first lookup
				// fails when the field ID is resolved.
				const string __id = "speedjni.Lcom/telrador/jpos/printer/SpeedJNI;";
				// Each read yields a new local reference that the next line hands to GetObject.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject takes the reference over (TransferLocalRef) and returns the managed
				// wrapper for the SpeedJNI object.
				return global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.SpeedJNI> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the speedjni field from the managed wrapper given as value.
			set {
				const string __id = "speedjni.Lcom/telrador/jpos/printer/SpeedJNI;";
				// A local reference for the new field value is made for the duration of the write.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The field is written on this instance's Java object, found through the
					// shared member table.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally whether or not the write succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class, read from the shared member table; it belongs to that
		/// table's type object, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// PeerReference is the JNI reference to the Java class that the member table
				// resolved from the registered class name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers hands the base object the member table that every field access,
		/// constructor and method call here goes through; the attributes hide it from the debugger
		/// and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static table rather than building one, so all instances share
			// resolved IDs.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass gives the base object the Java class to compare against when it decides
		/// how to dispatch calls for this managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref, taken from the member table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdType pairs the managed type registered for the Java class with ThresholdClass,
		/// which lets the base object tell a managed subclass apart from this type itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type passed when the member table was built, ESCPOSPrinter.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the base constructor
		/// whether to take over javaReference or to make its own reference.
		/// </summary>
		protected ESCPOSPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table per class, keyed by the JNI class name and this managed type; built
		/// once during static initialization and shared by all instances, it keeps the field and
		/// method IDs it looks up so each key is resolved once.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telrador/jpos/printer/ESCPOSPrinter", typeof (ESCPOSPrinter));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/constructor[@name='ESCPOSPrinter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ESCPOSPrinter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is building a managed peer for a Java object
			// that already exists; returning then keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI descriptor of a constructor that takes no arguments; constructors
			// always return void.
			const string __id = "()V";
			// GetType() is this object's runtime type, so a managed subclass gets an instance of
			// its own Java class rather than of ESCPOSPrinter.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// SetHandle binds this wrapper to the new Java object and takes over the local
			// reference; it comes before FinishCreateInstance so the peer is already registered if
			// the Java constructor calls back into managed code.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance completes construction with the same descriptor and, here, no
			// arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/constructor[@name='ESCPOSPrinter' and count(parameter)=1 and parameter[1][@type='com.telrador.port.android.DeviceConnection']]"
		[Register (".ctor", "(Lcom/telrador/port/android/DeviceConnection;)V", "")]
		public unsafe ESCPOSPrinter (global::Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound this peer to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The try block exists so the finally can keep connection alive; no local references
			// are made for it.
			try {
				// One argument slot, on the stack, for the single constructor parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is passed as a Java null; otherwise the interface is cast to
				// Java.Lang.Object to reach its handle, so an implementation that is not a
				// Java.Lang.Object makes the cast throw InvalidCastException.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// The descriptor names one object parameter of class
				// com/telrador/port/android/DeviceConnection and a void result, matching the
				// single argument slot.
				const string __id = "(Lcom/telrador/port/android/DeviceConnection;)V";
				// The Java object is made for the runtime type, with the argument slots passed
				// along for construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Binding happens between the two creation steps, as in the parameterless
				// constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same descriptor and the connection argument.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the connection wrapper reachable until the Java constructor has returned,
				// so its handle is not released while Java is still using it.
				GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/constructor[@name='ESCPOSPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ESCPOSPrinter (string charset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As above, an already bound peer skips creating a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The charset string is copied into a new Java string, whose local reference this
			// constructor owns.
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				// One slot holds the Java string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charset);
				// "(Ljava/lang/String;)V": one java.lang.String parameter, void result.
				const string __id = "(Ljava/lang/String;)V";
				// Creates the Java object for the runtime type with the string argument.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes ownership of the new object's local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor receives the same string handle that was put in the slot.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java string is only needed during construction; deleting it in finally frees
				// the local reference even when construction throws.
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/constructor[@name='ESCPOSPrinter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telrador.port.android.DeviceConnection']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/telrador/port/android/DeviceConnection;)V", "")]
		public unsafe ESCPOSPrinter (string charset, global::Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// The charset becomes a Java string first; the connection needs no conversion because
			// it already has a handle.
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				// Two slots, in the same order as the Java parameters: string first, connection
				// second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_charset);
				// Null or the connection's handle, reached through a cast to Java.Lang.Object as
				// in the single-argument constructor.
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// Descriptor for (String, DeviceConnection) returning void; the order must match
				// the slots or the Java constructor sees mismatched types.
				const string __id = "(Ljava/lang/String;Lcom/telrador/port/android/DeviceConnection;)V";
				// The Java object is made for the runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// This wrapper takes ownership of the returned reference before construction
				// finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with both arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the temporary Java string in every case.
				JNIEnv.DeleteLocalRef (native_charset);
				// Keeps the connection wrapper alive until the constructor call is over.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Holds the callback delegate for getEmulation; the static field keeps it from being
		/// collected while Java may still call through it, and one delegate serves all instances.
		/// </summary>
		static Delegate cb_getEmulation;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Emulation getter; the runtime looks it up by that
		/// name when a managed subclass overrides the getter, and registers the delegate as the
		/// Java method's native implementation.
		/// </summary>
		static Delegate GetGetEmulationHandler ()
		{
			// Built only on first request; JNINativeWrapper.CreateDelegate wraps n_GetEmulation so
			// a managed exception thrown by an override is passed to Java instead of crossing the
			// native boundary unhandled.
			if (cb_getEmulation == null)
				cb_getEmulation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEmulation);
			// Later requests return the same delegate.
			return cb_getEmulation;
		}

		/// <summary>
		/// Callback entered from Java with the JNI environment and the Java object; the delegate
		/// type's letters line up with the parameters: two pointers (P, P) and an int result (I).
		/// </summary>
		static int n_GetEmulation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller's frame; the managed
			// peer is looked up without deleting that reference.
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Emulation is virtual, so the subclass override runs and its int goes back to Java.
			return __this.Emulation;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='getEmulation' and count(parameter)=0]"
		public virtual unsafe int Emulation {
			// The Register attribute sits on the getter because the Java method getEmulation,
			// descriptor ()I, maps to this read-only property.
			[Register ("getEmulation", "()I", "GetGetEmulationHandler")]
			get {
				// "()I": no arguments, int result.
				const string __id = "getEmulation.()I";
				// InvokeVirtualInt32Method calls the method on this object's Java instance; when
				// the runtime type is a managed subclass it calls this class's Java method
				// non-virtually, so a base call from an override does not loop back into the
				// override.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Callback delegate for isASBMode, cached in a static field for all instances.
		/// </summary>
		static Delegate cb_isASBMode;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on the IsASBMode getter.
		/// </summary>
		static Delegate GetIsASBModeHandler ()
		{
			// _JniMarshal_PP_Z: the two JNI pointers and a boolean (Z) result.
			if (cb_isASBMode == null)
				cb_isASBMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsASBMode);
			return cb_isASBMode;
		}

		/// <summary>
		/// Entered from Java when a managed subclass overrides IsASBMode; returns the override's
		/// answer as a JNI boolean.
		/// </summary>
		static bool n_IsASBMode (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking over its reference.
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsASBMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='isASBMode' and count(parameter)=0]"
		public virtual unsafe bool IsASBMode {
			// Java isASBMode, descriptor ()Z, maps to this property getter.
			[Register ("isASBMode", "()Z", "GetIsASBModeHandler")]
			get {
				// "()Z": no arguments, boolean result.
				const string __id = "isASBMode.()Z";
				// No argument slots are needed, so null is passed for the argument pointer.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback delegate for getModel.
		/// </summary>
		static Delegate cb_getModel;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when a subclass overrides Model.
		/// </summary>
		static Delegate GetGetModelHandler ()
		{
			// Same int-returning delegate shape as getEmulation, created once.
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Java calls this with the JNI environment and the object whose peer overrides Model.
		/// </summary>
		static int n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int is handed back to Java unchanged.
			return __this.Model;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='getModel' and count(parameter)=0]"
		public virtual unsafe int Model {
			// Java getModel, descriptor ()I, backs this read-only property.
			[Register ("getModel", "()I", "GetGetModelHandler")]
			get {
				// Lookup key for the int-returning, parameterless getModel.
				const string __id = "getModel.()I";
				// Each read crosses into Java; the value is not cached here.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Callback delegate for getResponseSize.
		/// </summary>
		static Delegate cb_getResponseSize;
#pragma warning disable 0169
		/// <summary>
		/// Looked up through the connector name on the ResponseSize getter.
		/// </summary>
		static Delegate GetGetResponseSizeHandler ()
		{
			// Created on the first request and reused after that.
			if (cb_getResponseSize == null)
				cb_getResponseSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResponseSize);
			return cb_getResponseSize;
		}

		/// <summary>
		/// Runs a managed override of ResponseSize on behalf of a Java caller.
		/// </summary>
		static int n_GetResponseSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from the override becomes the Java return value.
			return __this.ResponseSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='getResponseSize' and count(parameter)=0]"
		public virtual unsafe int ResponseSize {
			// Java getResponseSize, descriptor ()I, maps to this property.
			[Register ("getResponseSize", "()I", "GetGetResponseSizeHandler")]
			get {
				// Key for the parameterless, int-returning getResponseSize.
				const string __id = "getResponseSize.()I";
				// Every access calls into Java afresh.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Callback delegate for the three-argument EMVII_SendReceive.
		/// </summary>
		static Delegate cb_EMVII_SendReceive_IarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// The handler name in the Register attribute of EMVII_SendReceive points here.
		/// </summary>
		static Delegate GetEMVII_SendReceive_IarrayBarrayBHandler ()
		{
			// _JniMarshal_PPILL_I: two JNI pointers, an int, two object references (the arrays),
			// int result.
			if (cb_EMVII_SendReceive_IarrayBarrayB == null)
				cb_EMVII_SendReceive_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_EMVII_SendReceive_IarrayBarrayB);
			return cb_EMVII_SendReceive_IarrayBarrayB;
		}

		/// <summary>
		/// Java passes the length as a plain int and both byte arrays as references; the arrays
		/// have to be converted before the override can use them.
		/// </summary>
		static int n_EMVII_SendReceive_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand, IntPtr native_ucReaderResponse)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java command array into a new managed byte[]; the managed array
			// is a copy, not a view.
			byte[] ucCommand = (byte[]) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The response buffer is copied the same way, so the override starts from whatever
			// contents Java passed in.
			byte[] ucReaderResponse = (byte[]) JNIEnv.GetArray (native_ucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The virtual call runs the subclass override with the managed copies.
			int __ret = __this.EMVII_SendReceive (uiCommandLen, ucCommand, ucReaderResponse);
			// Bytes the override wrote into the command copy are copied back into the Java array,
			// skipped when no managed array was produced.
			if (ucCommand != null)
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			// Copying back the response buffer is what lets an override deliver reply bytes to the
			// Java caller through the array.
			if (ucReaderResponse != null)
				JNIEnv.CopyArray (ucReaderResponse, native_ucReaderResponse);
			// The int result goes back only after both arrays are synchronized.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='EMVII_SendReceive' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("EMVII_SendReceive", "(I[B[B)I", "GetEMVII_SendReceive_IarrayBarrayBHandler")]
		public virtual unsafe int EMVII_SendReceive (int uiCommandLen, byte[] ucCommand, byte[] ucReaderResponse)
		{
			// "(I[B[B)I": int, byte[], byte[], returning int; "[B" is the JNI descriptor for a
			// byte array.
			const string __id = "EMVII_SendReceive.(I[B[B)I";
			// NewArray copies ucCommand into a new Java byte array owned by this call.
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			// The response buffer is also copied in, so Java sees the caller's starting contents
			// and can write into its own copy.
			IntPtr native_ucReaderResponse = JNIEnv.NewArray (ucReaderResponse);
			try {
				// Three slots in descriptor order: the length, then the two array handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// uiCommandLen travels separately from the array, so the Java side is given a
				// length that can differ from ucCommand.Length.
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				__args [2] = new JniArgumentValue (native_ucReaderResponse);
				// The return statement runs the call before the finally block, so the copy-back
				// happens after Java has finished with the arrays.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Copy-back and release are skipped when the caller passed null for ucCommand.
				if (ucCommand != null) {
					// Copies the Java array contents back into the caller's array, so any change
					// the Java side made is visible to the caller.
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					// The Java array is only needed during the call; its local reference is freed
					// here.
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				// The response buffer is copied back the same way; this is how the caller receives
				// the reply bytes.
				if (ucReaderResponse != null) {
					// Overwrites ucReaderResponse with the Java array's contents after the call.
					JNIEnv.CopyArray (native_ucReaderResponse, ucReaderResponse);
					// Frees the Java copy of the response buffer.
					JNIEnv.DeleteLocalRef (native_ucReaderResponse);
				}
				// Both arrays are kept reachable until the copy-back has finished.
				GC.KeepAlive (ucCommand);
				GC.KeepAlive (ucReaderResponse);
			}
		}

		/// <summary>
		/// Callback delegate for ICRMode.
		/// </summary>
		static Delegate cb_ICRMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Provides the native implementation when a subclass overrides ICRMode.
		/// </summary>
		static Delegate GetICRMode_ZHandler ()
		{
			// _JniMarshal_PPZ_I: the two JNI pointers, one boolean argument, int result.
			if (cb_ICRMode_Z == null)
				cb_ICRMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_ICRMode_Z);
			return cb_ICRMode_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a C# bool.
		/// </summary>
		static int n_ICRMode_Z (IntPtr jnienv, IntPtr native__this, bool bICR)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the flag to the override and returns its int to Java.
			return __this.ICRMode (bICR);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ICRMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("ICRMode", "(Z)I", "GetICRMode_ZHandler")]
		public virtual unsafe int ICRMode (bool bICR)
		{
			// "(Z)I": one boolean parameter, int result.
			const string __id = "ICRMode.(Z)I";
			// One slot for the flag; no references are made, so no finally block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is stored as a JNI boolean value.
			__args [0] = new JniArgumentValue (bICR);
			// Calls Java ICRMode, non-virtually for a managed subclass so a base call does not
			// recurse.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for ICR_SendReceive.
		/// </summary>
		static Delegate cb_ICR_SendReceive_BarrayBBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Found through the connector name on ICR_SendReceive.
		/// </summary>
		static Delegate GetICR_SendReceive_BarrayBBarrayBHandler ()
		{
			// _JniMarshal_PPBLBL_I: pointers, then byte, array, byte, array, int result.
			if (cb_ICR_SendReceive_BarrayBBarrayB == null)
				cb_ICR_SendReceive_BarrayBBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLBL_I) n_ICR_SendReceive_BarrayBBarrayB);
			return cb_ICR_SendReceive_BarrayBBarrayB;
		}

		/// <summary>
		/// Java byte is signed, so both lengths arrive as sbyte in the range -128 to 127; a count
		/// of 200 only fits as the bit pattern (sbyte)200, which is -56.
		/// </summary>
		static int n_ICR_SendReceive_BarrayBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte ucCommandLen, IntPtr native_prgucCommand, sbyte pucReaderResponseLen, IntPtr native_prgucReaderResponse)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The command array is copied into a managed byte[] for the override.
			byte[] prgucCommand = (byte[]) JNIEnv.GetArray (native_prgucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The response array is copied the same way.
			byte[] prgucReaderResponse = (byte[]) JNIEnv.GetArray (native_prgucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the override with the lengths unchanged and the managed array copies.
			int __ret = __this.ICR_SendReceive (ucCommandLen, prgucCommand, pucReaderResponseLen, prgucReaderResponse);
			// Command bytes changed by the override are written back to the Java array.
			if (prgucCommand != null)
				JNIEnv.CopyArray (prgucCommand, native_prgucCommand);
			// Response bytes written by the override reach the Java caller here.
			if (prgucReaderResponse != null)
				JNIEnv.CopyArray (prgucReaderResponse, native_prgucReaderResponse);
			// Returns the override's status after both copy-backs.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ICR_SendReceive' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[Register ("ICR_SendReceive", "(B[BB[B)I", "GetICR_SendReceive_BarrayBBarrayBHandler")]
		public virtual unsafe int ICR_SendReceive (sbyte ucCommandLen, byte[] prgucCommand, sbyte pucReaderResponseLen, byte[] prgucReaderResponse)
		{
			// "(B[BB[B)I": byte, byte[], byte, byte[]; "B" alone is a Java byte and "[B" a byte
			// array.
			const string __id = "ICR_SendReceive.(B[BB[B)I";
			// The command buffer is copied into a new Java array.
			IntPtr native_prgucCommand = JNIEnv.NewArray (prgucCommand);
			// The response buffer is copied in as well, so Java can write into its copy.
			IntPtr native_prgucReaderResponse = JNIEnv.NewArray (prgucReaderResponse);
			try {
				// Four slots in descriptor order: command length, command array, response length,
				// response array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The sbyte goes over as a Java byte without conversion.
				__args [0] = new JniArgumentValue (ucCommandLen);
				__args [1] = new JniArgumentValue (native_prgucCommand);
				// The response length is passed apart from the array; the two need not agree.
				__args [2] = new JniArgumentValue (pucReaderResponseLen);
				__args [3] = new JniArgumentValue (native_prgucReaderResponse);
				// The call finishes before the finally block copies the arrays back.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Skipped when the caller passed a null command buffer.
				if (prgucCommand != null) {
					// Copies the Java command array back into prgucCommand.
					JNIEnv.CopyArray (native_prgucCommand, prgucCommand);
					JNIEnv.DeleteLocalRef (native_prgucCommand);
				}
				// The response buffer's copy-back is what delivers the reply to the caller.
				if (prgucReaderResponse != null) {
					// Overwrites prgucReaderResponse with the Java array's contents.
					JNIEnv.CopyArray (native_prgucReaderResponse, prgucReaderResponse);
					// Frees the Java copy of the response buffer.
					JNIEnv.DeleteLocalRef (native_prgucReaderResponse);
				}
				// Keeps both managed arrays alive until the copy-back has finished.
				GC.KeepAlive (prgucCommand);
				GC.KeepAlive (prgucReaderResponse);
			}
		}

		/// <summary>
		/// Callback delegate for LGU_ZEPE_ICR_Inserted.
		/// </summary>
		static Delegate cb_LGU_ZEPE_ICR_Inserted;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the connector name on LGU_ZEPE_ICR_Inserted.
		/// </summary>
		static Delegate GetLGU_ZEPE_ICR_InsertedHandler ()
		{
			// Boolean-returning, parameterless delegate shape.
			if (cb_LGU_ZEPE_ICR_Inserted == null)
				cb_LGU_ZEPE_ICR_Inserted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_LGU_ZEPE_ICR_Inserted);
			return cb_LGU_ZEPE_ICR_Inserted;
		}

		/// <summary>
		/// Runs a managed override on behalf of a Java caller.
		/// </summary>
		static bool n_LGU_ZEPE_ICR_Inserted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's bool is returned to Java as a JNI boolean.
			return __this.LGU_ZEPE_ICR_Inserted ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='LGU_ZEPE_ICR_Inserted' and count(parameter)=0]"
		[Register ("LGU_ZEPE_ICR_Inserted", "()Z", "GetLGU_ZEPE_ICR_InsertedHandler")]
		public virtual unsafe bool LGU_ZEPE_ICR_Inserted ()
		{
			// "()Z": no arguments, boolean result.
			const string __id = "LGU_ZEPE_ICR_Inserted.()Z";
			// No argument slots, so null is passed.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for LGU_ZEPE_Receive.
		/// </summary>
		static Delegate cb_LGU_ZEPE_Receive_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when LGU_ZEPE_Receive is overridden.
		/// </summary>
		static Delegate GetLGU_ZEPE_Receive_arrayBHandler ()
		{
			// _JniMarshal_PPL_I: pointers, one object reference (the array), int result.
			if (cb_LGU_ZEPE_Receive_arrayB == null)
				cb_LGU_ZEPE_Receive_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LGU_ZEPE_Receive_arrayB);
			return cb_LGU_ZEPE_Receive_arrayB;
		}

		/// <summary>
		/// The only argument is the Java byte array meant to receive data.
		/// </summary>
		static int n_LGU_ZEPE_Receive_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ucReaderResponse)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java buffer into a managed array the override can fill.
			byte[] ucReaderResponse = (byte[]) JNIEnv.GetArray (native_ucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override fills the managed copy and returns an int.
			int __ret = __this.LGU_ZEPE_Receive (ucReaderResponse);
			// Copying back is the only way the override's bytes reach the Java caller's array.
			if (ucReaderResponse != null)
				JNIEnv.CopyArray (ucReaderResponse, native_ucReaderResponse);
			// Returns the override's int after the copy-back.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='LGU_ZEPE_Receive' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("LGU_ZEPE_Receive", "([B)I", "GetLGU_ZEPE_Receive_arrayBHandler")]
		public virtual unsafe int LGU_ZEPE_Receive (byte[] ucReaderResponse)
		{
			// "([B)I": one byte array, int result.
			const string __id = "LGU_ZEPE_Receive.([B)I";
			// The caller's buffer is copied into a new Java array for Java to fill.
			IntPtr native_ucReaderResponse = JNIEnv.NewArray (ucReaderResponse);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single slot holds the Java array handle.
				__args [0] = new JniArgumentValue (native_ucReaderResponse);
				// Returns once Java has finished; the finally block then copies the filled bytes
				// out.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// A null buffer skips copy-back and release.
				if (ucReaderResponse != null) {
					// Copies what Java wrote into ucReaderResponse; the caller's array length
					// stays the same.
					JNIEnv.CopyArray (native_ucReaderResponse, ucReaderResponse);
					// Frees the temporary Java array.
					JNIEnv.DeleteLocalRef (native_ucReaderResponse);
				}
				// Keeps the caller's array reachable through the whole exchange.
				GC.KeepAlive (ucReaderResponse);
			}
		}

		/// <summary>
		/// Callback delegate for LGU_ZEPE_Send.
		/// </summary>
		static Delegate cb_LGU_ZEPE_Send_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when a subclass overrides LGU_ZEPE_Send.
		/// </summary>
		static Delegate GetLGU_ZEPE_Send_IarrayBHandler ()
		{
			// _JniMarshal_PPIL_I: pointers, int, array reference, int result.
			if (cb_LGU_ZEPE_Send_IarrayB == null)
				cb_LGU_ZEPE_Send_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_LGU_ZEPE_Send_IarrayB);
			return cb_LGU_ZEPE_Send_IarrayB;
		}

		/// <summary>
		/// The length and the command array arrive separately.
		/// </summary>
		static int n_LGU_ZEPE_Send_IarrayB (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java command bytes into a managed array.
			byte[] ucCommand = (byte[]) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the override with the length as given.
			int __ret = __this.LGU_ZEPE_Send (uiCommandLen, ucCommand);
			// Even for a send, changes the override made to the buffer are written back to the
			// Java array.
			if (ucCommand != null)
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			// Returns the override's int to Java.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='LGU_ZEPE_Send' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("LGU_ZEPE_Send", "(I[B)I", "GetLGU_ZEPE_Send_IarrayBHandler")]
		public virtual unsafe int LGU_ZEPE_Send (int uiCommandLen, byte[] ucCommand)
		{
			// "(I[B)I": int then byte array, returning int.
			const string __id = "LGU_ZEPE_Send.(I[B)I";
			// The command bytes are copied into a Java array owned by this call.
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			try {
				// Two slots: length first, array second, as in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				// The finally block runs after this call returns.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Skipped when ucCommand is null.
				if (ucCommand != null) {
					// Copies the Java array back into ucCommand, so a change Java made to the
					// command buffer is visible to the caller.
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					// Frees the Java array's local reference.
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				// Keeps ucCommand alive until the copy-back is done.
				GC.KeepAlive (ucCommand);
			}
		}

		/// <summary>
		/// Callback delegate for LGU_ZEPE_SendReceive.
		/// </summary>
		static Delegate cb_LGU_ZEPE_SendReceive_IarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when this method is overridden.
		/// </summary>
		static Delegate GetLGU_ZEPE_SendReceive_IarrayBarrayBHandler ()
		{
			// Same shape as EMVII_SendReceive: int, two arrays, int result.
			if (cb_LGU_ZEPE_SendReceive_IarrayBarrayB == null)
				cb_LGU_ZEPE_SendReceive_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_LGU_ZEPE_SendReceive_IarrayBarrayB);
			return cb_LGU_ZEPE_SendReceive_IarrayBarrayB;
		}

		/// <summary>
		/// Java passes the command length and two byte-array references.
		/// </summary>
		static int n_LGU_ZEPE_SendReceive_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand, IntPtr native_ucReaderResponse)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Command array copied into managed memory.
			byte[] ucCommand = (byte[]) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Response array copied into managed memory, keeping the contents Java passed in.
			byte[] ucReaderResponse = (byte[]) JNIEnv.GetArray (native_ucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override works on the managed copies.
			int __ret = __this.LGU_ZEPE_SendReceive (uiCommandLen, ucCommand, ucReaderResponse);
			// Command changes flow back to Java.
			if (ucCommand != null)
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			// Response bytes written by the override flow back to the Java caller.
			if (ucReaderResponse != null)
				JNIEnv.CopyArray (ucReaderResponse, native_ucReaderResponse);
			// Status returned after both arrays are synchronized.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='LGU_ZEPE_SendReceive' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("LGU_ZEPE_SendReceive", "(I[B[B)I", "GetLGU_ZEPE_SendReceive_IarrayBarrayBHandler")]
		public virtual unsafe int LGU_ZEPE_SendReceive (int uiCommandLen, byte[] ucCommand, byte[] ucReaderResponse)
		{
			// "(I[B[B)I": length, command array, response array; int result.
			const string __id = "LGU_ZEPE_SendReceive.(I[B[B)I";
			// Command bytes copied into a new Java array.
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			// Response buffer copied into a new Java array that Java can fill.
			IntPtr native_ucReaderResponse = JNIEnv.NewArray (ucReaderResponse);
			try {
				// Three slots in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				__args [2] = new JniArgumentValue (native_ucReaderResponse);
				// Java runs first; both buffers are copied back afterwards.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Null command buffer: nothing to copy back or free.
				if (ucCommand != null) {
					// Copies the Java command array back into ucCommand.
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				// The response copy-back delivers Java's reply into ucReaderResponse.
				if (ucReaderResponse != null) {
					JNIEnv.CopyArray (native_ucReaderResponse, ucReaderResponse);
					// Frees the Java response array.
					JNIEnv.DeleteLocalRef (native_ucReaderResponse);
				}
				// Both managed buffers stay reachable until here.
				GC.KeepAlive (ucCommand);
				GC.KeepAlive (ucReaderResponse);
			}
		}

		/// <summary>
		/// Callback delegate for ZEPE_GetTimeOut.
		/// </summary>
		static Delegate cb_ZEPE_GetTimeOut;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name when a subclass overrides ZEPE_GetTimeOut.
		/// </summary>
		static Delegate GetZEPE_GetTimeOutHandler ()
		{
			// _JniMarshal_PP_J: two pointers and a long (J) result.
			if (cb_ZEPE_GetTimeOut == null)
				cb_ZEPE_GetTimeOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ZEPE_GetTimeOut);
			return cb_ZEPE_GetTimeOut;
		}

		/// <summary>
		/// Returns a 64-bit value, unlike the int parameter of ZEPE_SetTimeOut.
		/// </summary>
		static long n_ZEPE_GetTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's long is returned to Java.
			return __this.ZEPE_GetTimeOut ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_GetTimeOut' and count(parameter)=0]"
		[Register ("ZEPE_GetTimeOut", "()J", "GetZEPE_GetTimeOutHandler")]
		public virtual unsafe long ZEPE_GetTimeOut ()
		{
			// "()J": no arguments, long result.
			const string __id = "ZEPE_GetTimeOut.()J";
			// Uses the 64-bit invoke because the descriptor's result is J; a 32-bit invoke would
			// not match the key.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for ZEPE_Receive.
		/// </summary>
		static Delegate cb_ZEPE_Receive_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for an overriding subclass.
		/// </summary>
		static Delegate GetZEPE_Receive_arrayBHandler ()
		{
			// One array argument, int result.
			if (cb_ZEPE_Receive_arrayB == null)
				cb_ZEPE_Receive_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ZEPE_Receive_arrayB);
			return cb_ZEPE_Receive_arrayB;
		}

		/// <summary>
		/// The Java buffer is the only argument.
		/// </summary>
		static int n_ZEPE_Receive_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ucReaderResponse)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies it into a managed array for the override.
			byte[] ucReaderResponse = (byte[]) JNIEnv.GetArray (native_ucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override fills the copy.
			int __ret = __this.ZEPE_Receive (ucReaderResponse);
			// Copies the filled bytes back into the Java array.
			if (ucReaderResponse != null)
				JNIEnv.CopyArray (ucReaderResponse, native_ucReaderResponse);
			// Then returns the override's int.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_Receive' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("ZEPE_Receive", "([B)I", "GetZEPE_Receive_arrayBHandler")]
		public virtual unsafe int ZEPE_Receive (byte[] ucReaderResponse)
		{
			// "([B)I": one byte array in, int out.
			const string __id = "ZEPE_Receive.([B)I";
			// Copies the caller's buffer into a Java array that Java can write to.
			IntPtr native_ucReaderResponse = JNIEnv.NewArray (ucReaderResponse);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single slot for the array handle.
				__args [0] = new JniArgumentValue (native_ucReaderResponse);
				// The call completes before the finally block reads the array back.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// No copy-back for a null buffer.
				if (ucReaderResponse != null) {
					// Transfers what Java wrote into ucReaderResponse.
					JNIEnv.CopyArray (native_ucReaderResponse, ucReaderResponse);
					// Frees the Java array.
					JNIEnv.DeleteLocalRef (native_ucReaderResponse);
				}
				// Keeps the buffer alive across the call.
				GC.KeepAlive (ucReaderResponse);
			}
		}

		/// <summary>
		/// Callback delegate for the (int, byte[], bool) overload of ZEPE_SendReceive.
		/// </summary>
		static Delegate cb_ZEPE_SendReceive_IarrayBZ;
#pragma warning disable 0169
		/// <summary>
		/// Each overload has its own handler and field because each has a distinct JNI descriptor.
		/// </summary>
		static Delegate GetZEPE_SendReceive_IarrayBZHandler ()
		{
			// _JniMarshal_PPILZ_I: pointers, int, array, boolean, int result.
			if (cb_ZEPE_SendReceive_IarrayBZ == null)
				cb_ZEPE_SendReceive_IarrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_I) n_ZEPE_SendReceive_IarrayBZ);
			return cb_ZEPE_SendReceive_IarrayBZ;
		}

		/// <summary>
		/// Java passes the command length, the command array and the bExcludeETX flag.
		/// </summary>
		static int n_ZEPE_SendReceive_IarrayBZ (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand, bool bExcludeETX)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the command into a managed array.
			byte[] ucCommand = (byte[]) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// C# overload resolution picks the (int, byte[], bool) override.
			int __ret = __this.ZEPE_SendReceive (uiCommandLen, ucCommand, bExcludeETX);
			// Command changes made by the override are written back to Java.
			if (ucCommand != null)
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			// Returns the override's int.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_SendReceive' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean']]"
		[Register ("ZEPE_SendReceive", "(I[BZ)I", "GetZEPE_SendReceive_IarrayBZHandler")]
		public virtual unsafe int ZEPE_SendReceive (int uiCommandLen, byte[] ucCommand, bool bExcludeETX)
		{
			// "(I[BZ)I": int, byte array, boolean; int result.
			const string __id = "ZEPE_SendReceive.(I[BZ)I";
			// Only the command needs a Java array; the flag is a plain value.
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			try {
				// Three slots in descriptor order: length, array, flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				// The flag is stored as a JNI boolean.
				__args [2] = new JniArgumentValue (bExcludeETX);
				// Java runs before the finally block copies the command back.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Skipped for a null command.
				if (ucCommand != null) {
					// Copies Java's view of the command buffer back into ucCommand.
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					// Frees the Java array.
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				// Keeps ucCommand reachable until the copy-back.
				GC.KeepAlive (ucCommand);
			}
		}

		/// <summary>
		/// Callback delegate for the (int, byte[], byte[]) overload.
		/// </summary>
		static Delegate cb_ZEPE_SendReceive_IarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetZEPE_SendReceive_IarrayBarrayBHandler ()
		{
			// Two-array shape shared with EMVII_SendReceive.
			if (cb_ZEPE_SendReceive_IarrayBarrayB == null)
				cb_ZEPE_SendReceive_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_ZEPE_SendReceive_IarrayBarrayB);
			return cb_ZEPE_SendReceive_IarrayBarrayB;
		}

		/// <summary>
		/// Java passes the length and both buffer references.
		/// </summary>
		static int n_ZEPE_SendReceive_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand, IntPtr native_ucReaderResponse)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Command copied into managed memory.
			byte[] ucCommand = (byte[]) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Response buffer copied into managed memory.
			byte[] ucReaderResponse = (byte[]) JNIEnv.GetArray (native_ucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Resolves to the three-argument array overload.
			int __ret = __this.ZEPE_SendReceive (uiCommandLen, ucCommand, ucReaderResponse);
			// Command bytes written back to Java.
			if (ucCommand != null)
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			// Response bytes written back to Java; this is how the override's reply reaches the
			// caller.
			if (ucReaderResponse != null)
				JNIEnv.CopyArray (ucReaderResponse, native_ucReaderResponse);
			// Status returned last.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_SendReceive' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("ZEPE_SendReceive", "(I[B[B)I", "GetZEPE_SendReceive_IarrayBarrayBHandler")]
		public virtual unsafe int ZEPE_SendReceive (int uiCommandLen, byte[] ucCommand, byte[] ucReaderResponse)
		{
			// "(I[B[B)I": the same descriptor as EMVII_SendReceive, but keyed under a different
			// method name.
			const string __id = "ZEPE_SendReceive.(I[B[B)I";
			// Command buffer copied into a Java array.
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			// Response buffer copied into a Java array for Java to fill.
			IntPtr native_ucReaderResponse = JNIEnv.NewArray (ucReaderResponse);
			try {
				// Three slots: length, command, response.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				__args [2] = new JniArgumentValue (native_ucReaderResponse);
				// The finally block copies both buffers back after this returns.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Skipped for a null command.
				if (ucCommand != null) {
					// Copies the Java command array back into ucCommand.
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				// Skipped for a null response buffer, so no reply can be delivered that way.
				if (ucReaderResponse != null) {
					// Puts Java's reply into ucReaderResponse.
					JNIEnv.CopyArray (native_ucReaderResponse, ucReaderResponse);
					// Frees the Java response array.
					JNIEnv.DeleteLocalRef (native_ucReaderResponse);
				}
				// Keeps both arrays alive until both copy-backs are done.
				GC.KeepAlive (ucCommand);
				GC.KeepAlive (ucReaderResponse);
			}
		}

		/// <summary>
		/// Callback delegate for the four-argument overload with both arrays and the flag.
		/// </summary>
		static Delegate cb_ZEPE_SendReceive_IarrayBarrayBZ;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetZEPE_SendReceive_IarrayBarrayBZHandler ()
		{
			// _JniMarshal_PPILLZ_I: pointers, int, two arrays, boolean, int result.
			if (cb_ZEPE_SendReceive_IarrayBarrayBZ == null)
				cb_ZEPE_SendReceive_IarrayBarrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLZ_I) n_ZEPE_SendReceive_IarrayBarrayBZ);
			return cb_ZEPE_SendReceive_IarrayBarrayBZ;
		}

		/// <summary>
		/// Java passes the length, both arrays and bExcludeETX.
		/// </summary>
		static int n_ZEPE_SendReceive_IarrayBarrayBZ (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand, IntPtr native_ucReaderResponse, bool bExcludeETX)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Command copied into a managed array.
			byte[] ucCommand = (byte[]) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Response buffer copied into a managed array.
			byte[] ucReaderResponse = (byte[]) JNIEnv.GetArray (native_ucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the four-argument override.
			int __ret = __this.ZEPE_SendReceive (uiCommandLen, ucCommand, ucReaderResponse, bExcludeETX);
			// Command changes written back.
			if (ucCommand != null)
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			// Response bytes written back to the Java array.
			if (ucReaderResponse != null)
				JNIEnv.CopyArray (ucReaderResponse, native_ucReaderResponse);
			// Returns the override's int.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_SendReceive' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='boolean']]"
		[Register ("ZEPE_SendReceive", "(I[B[BZ)I", "GetZEPE_SendReceive_IarrayBarrayBZHandler")]
		public virtual unsafe int ZEPE_SendReceive (int uiCommandLen, byte[] ucCommand, byte[] ucReaderResponse, bool bExcludeETX)
		{
			// "(I[B[BZ)I": int, two byte arrays, boolean; int result.
			const string __id = "ZEPE_SendReceive.(I[B[BZ)I";
			// Java copy of the command.
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			// Java copy of the response buffer.
			IntPtr native_ucReaderResponse = JNIEnv.NewArray (ucReaderResponse);
			try {
				// Four slots in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				__args [2] = new JniArgumentValue (native_ucReaderResponse);
				// The flag goes last, after both arrays.
				__args [3] = new JniArgumentValue (bExcludeETX);
				// Runs Java before the copy-back.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Null command: nothing to copy or free.
				if (ucCommand != null) {
					// Copies the Java command array back into ucCommand.
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				// Null response buffer: no reply copy.
				if (ucReaderResponse != null) {
					// Overwrites ucReaderResponse with Java's reply bytes.
					JNIEnv.CopyArray (native_ucReaderResponse, ucReaderResponse);
					// Frees the Java response array.
					JNIEnv.DeleteLocalRef (native_ucReaderResponse);
				}
				// Keeps both managed arrays alive through the copy-back.
				GC.KeepAlive (ucCommand);
				GC.KeepAlive (ucReaderResponse);
			}
		}

		/// <summary>
		/// Callback delegate for ZEPE_SetTimeOut.
		/// </summary>
		static Delegate cb_ZEPE_SetTimeOut_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when ZEPE_SetTimeOut is overridden.
		/// </summary>
		static Delegate GetZEPE_SetTimeOut_IHandler ()
		{
			// _JniMarshal_PPI_V: pointers, one int, no result (V).
			if (cb_ZEPE_SetTimeOut_I == null)
				cb_ZEPE_SetTimeOut_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ZEPE_SetTimeOut_I);
			return cb_ZEPE_SetTimeOut_I;
		}

		/// <summary>
		/// The int milliTime arrives as a plain value; nothing is returned to Java.
		/// </summary>
		static void n_ZEPE_SetTimeOut_I (IntPtr jnienv, IntPtr native__this, int milliTime)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the value to the override.
			__this.ZEPE_SetTimeOut (milliTime);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_SetTimeOut' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ZEPE_SetTimeOut", "(I)V", "GetZEPE_SetTimeOut_IHandler")]
		public virtual unsafe void ZEPE_SetTimeOut (int milliTime)
		{
			// "(I)V": one int, void result.
			const string __id = "ZEPE_SetTimeOut.(I)V";
			// One slot, no references, so no cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (milliTime);
			// Void invoke, matching the V result in the descriptor.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for asbOff.
		/// </summary>
		static Delegate cb_asbOff;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when AsbOff is overridden.
		/// </summary>
		static Delegate GetAsbOffHandler ()
		{
			// Parameterless, int-returning delegate shape.
			if (cb_asbOff == null)
				cb_asbOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AsbOff);
			return cb_asbOff;
		}

		/// <summary>
		/// Runs the managed override for a Java caller.
		/// </summary>
		static int n_AsbOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int to Java.
			return __this.AsbOff ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='asbOff' and count(parameter)=0]"
		[Register ("asbOff", "()I", "GetAsbOffHandler")]
		public virtual unsafe int AsbOff ()
		{
			// "()I": no arguments, int result.
			const string __id = "asbOff.()I";
			// Calls Java asbOff on this instance.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for asbOn.
		/// </summary>
		static Delegate cb_asbOn;
#pragma warning disable 0169
		/// <summary>
		/// Looked up through the connector name on AsbOn.
		/// </summary>
		static Delegate GetAsbOnHandler ()
		{
			// Created on first request only.
			if (cb_asbOn == null)
				cb_asbOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AsbOn);
			return cb_asbOn;
		}

		/// <summary>
		/// Entered from Java for a subclass that overrides AsbOn.
		/// </summary>
		static int n_AsbOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int becomes the Java return value.
			return __this.AsbOn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='asbOn' and count(parameter)=0]"
		[Register ("asbOn", "()I", "GetAsbOnHandler")]
		public virtual unsafe int AsbOn ()
		{
			// Key for the parameterless, int-returning asbOn.
			const string __id = "asbOn.()I";
			// No arguments, so null is passed for the slots.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for cardInserted.
		/// </summary>
		static Delegate cb_cardInserted;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when CardInserted is overridden.
		/// </summary>
		static Delegate GetCardInsertedHandler ()
		{
			// Boolean-returning delegate shape.
			if (cb_cardInserted == null)
				cb_cardInserted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CardInserted);
			return cb_cardInserted;
		}

		/// <summary>
		/// Runs the override and returns its bool to Java.
		/// </summary>
		static bool n_CardInserted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// CardInserted is a method, not a property, so the override is called with
			// parentheses.
			return __this.CardInserted ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='cardInserted' and count(parameter)=0]"
		[Register ("cardInserted", "()Z", "GetCardInsertedHandler")]
		public virtual unsafe bool CardInserted ()
		{
			// "()Z": no arguments, boolean result.
			const string __id = "cardInserted.()Z";
			// Returns the Java boolean as a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for clearPageModeData.
		/// </summary>
		static Delegate cb_clearPageModeData;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when ClearPageModeData is overridden.
		/// </summary>
		static Delegate GetClearPageModeDataHandler ()
		{
			// _JniMarshal_PP_V: just the two pointers, no result.
			if (cb_clearPageModeData == null)
				cb_clearPageModeData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPageModeData);
			return cb_clearPageModeData;
		}

		/// <summary>
		/// Runs the override; Java receives no value back.
		/// </summary>
		static void n_ClearPageModeData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A void call into the managed override.
			__this.ClearPageModeData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='clearPageModeData' and count(parameter)=0]"
		[Register ("clearPageModeData", "()V", "GetClearPageModeDataHandler")]
		public virtual unsafe void ClearPageModeData ()
		{
			// "()V": no arguments, no result.
			const string __id = "clearPageModeData.()V";
			// Void invoke with no argument slots.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for the parameterless cutPaper.
		/// </summary>
		static Delegate cb_cutPaper;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for the no-argument overload.
		/// </summary>
		static Delegate GetCutPaperHandler ()
		{
			// No-argument, void delegate shape.
			if (cb_cutPaper == null)
				cb_cutPaper = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CutPaper);
			return cb_cutPaper;
		}

		/// <summary>
		/// Entered from Java for an overriding subclass.
		/// </summary>
		static void n_CutPaper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the parameterless override; the bool overload has its own callback.
			__this.CutPaper ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='cutPaper' and count(parameter)=0]"
		[Register ("cutPaper", "()V", "GetCutPaperHandler")]
		public virtual unsafe void CutPaper ()
		{
			// "()V" tells this overload apart from cutPaper(Z)V.
			const string __id = "cutPaper.()V";
			// Void invoke with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for the cutPaper overload that takes a boolean.
		/// </summary>
		static Delegate cb_cutPaper_Z;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when CutPaper(bool) is overridden.
		/// </summary>
		static Delegate GetCutPaper_ZHandler ()
		{
			// _JniMarshal_PPZ_V: pointers, one boolean, no result.
			if (cb_cutPaper_Z == null)
				cb_cutPaper_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_CutPaper_Z);
			return cb_cutPaper_Z;
		}

		/// <summary>
		/// The bFullCut flag arrives as a C# bool.
		/// </summary>
		static void n_CutPaper_Z (IntPtr jnienv, IntPtr native__this, bool bFullCut)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the bool overload of the override.
			__this.CutPaper (bFullCut);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='cutPaper' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("cutPaper", "(Z)V", "GetCutPaper_ZHandler")]
		public virtual unsafe void CutPaper (bool bFullCut)
		{
			// "(Z)V": one boolean, void result.
			const string __id = "cutPaper.(Z)V";
			// One slot for the flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bFullCut);
			// Void invoke on Java cutPaper(boolean).
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for deleteNVImage.
		/// </summary>
		static Delegate cb_deleteNVImage;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when DeleteNVImage is overridden.
		/// </summary>
		static Delegate GetDeleteNVImageHandler ()
		{
			// Parameterless, int-returning shape.
			if (cb_deleteNVImage == null)
				cb_deleteNVImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DeleteNVImage);
			return cb_deleteNVImage;
		}

		/// <summary>
		/// Runs the override for a Java caller.
		/// </summary>
		static int n_DeleteNVImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int to Java.
			return __this.DeleteNVImage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='deleteNVImage' and count(parameter)=0]"
		[Register ("deleteNVImage", "()I", "GetDeleteNVImageHandler")]
		public virtual unsafe int DeleteNVImage ()
		{
			// "()I": no arguments, int result.
			const string __id = "deleteNVImage.()I";
			// Calls Java deleteNVImage on this instance.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for disabledPower.
		/// </summary>
		static Delegate cb_disabledPower;
#pragma warning disable 0169
		/// <summary>
		/// The handler carries Obsolete too, so referencing the obsolete DisabledPower inside it
		/// raises no obsolete warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetDisabledPowerHandler ()
		{
			// Created on first request and reused.
			if (cb_disabledPower == null)
				cb_disabledPower = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DisabledPower);
			return cb_disabledPower;
		}

		/// <summary>
		/// Marked Obsolete for the same reason: it calls the obsolete DisabledPower.
		/// </summary>
		[global::System.Obsolete]
		static int n_DisabledPower (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking its reference.
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int to Java.
			return __this.DisabledPower ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='disabledPower' and count(parameter)=0]"
		[Register ("disabledPower", "()I", "GetDisabledPowerHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int DisabledPower ()
		{
			// "()I": no arguments, int result; the Obsolete attribute warns C# callers but the
			// call itself is unchanged.
			const string __id = "disabledPower.()I";
			// Calls Java disabledPower on this instance.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for downloadNVImage.
		/// </summary>
		static Delegate cb_downloadNVImage_Ljava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when DownloadNVImage is overridden.
		/// </summary>
		static Delegate GetDownloadNVImage_Ljava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPLIII_I: pointers, one string reference, three ints, int result.
			if (cb_downloadNVImage_Ljava_lang_String_III == null)
				cb_downloadNVImage_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_DownloadNVImage_Ljava_lang_String_III);
			return cb_downloadNVImage_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java passes the path list as a string reference plus three ints.
		/// </summary>
		static int n_DownloadNVImage_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapPathList, int iSizeMode, int iDarkness, int iDither)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// caller's reference alone.
			string bitmapPathList = JNIEnv.GetString (native_bitmapPathList, JniHandleOwnership.DoNotTransfer);
			// Calls the override with the converted string and the ints unchanged.
			return __this.DownloadNVImage (bitmapPathList, iSizeMode, iDarkness, iDither);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='downloadNVImage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("downloadNVImage", "(Ljava/lang/String;III)I", "GetDownloadNVImage_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int DownloadNVImage (string bitmapPathList, int iSizeMode, int iDarkness, int iDither)
		{
			// "(Ljava/lang/String;III)I": a string and three ints, int result.
			const string __id = "downloadNVImage.(Ljava/lang/String;III)I";
			// Converts bitmapPathList into a Java string owned by this call.
			IntPtr native_bitmapPathList = JNIEnv.NewString (bitmapPathList);
			try {
				// Four slots in descriptor order: string, size mode, darkness, dither.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bitmapPathList);
				__args [1] = new JniArgumentValue (iSizeMode);
				__args [2] = new JniArgumentValue (iDarkness);
				__args [3] = new JniArgumentValue (iDither);
				// Runs the Java method; the finally block frees the string afterwards.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string in every case; strings are not copied back, unlike byte
				// arrays.
				JNIEnv.DeleteLocalRef (native_bitmapPathList);
			}
		}

		/// <summary>
		/// Callback delegate for drawerSts.
		/// </summary>
		static Delegate cb_drawerSts;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when DrawerSts is overridden.
		/// </summary>
		static Delegate GetDrawerStsHandler ()
		{
			// Parameterless, int-returning shape.
			if (cb_drawerSts == null)
				cb_drawerSts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DrawerSts);
			return cb_drawerSts;
		}

		/// <summary>
		/// Runs the managed override for a Java caller.
		/// </summary>
		static int n_DrawerSts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns its int to Java.
			return __this.DrawerSts ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='drawerSts' and count(parameter)=0]"
		[Register ("drawerSts", "()I", "GetDrawerStsHandler")]
		public virtual unsafe int DrawerSts ()
		{
			// "()I": no arguments, int result.
			const string __id = "drawerSts.()I";
			// Calls Java drawerSts on this instance.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for enabledICR.
		/// </summary>
		static Delegate cb_enabledICR_Z;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete so that calling the obsolete EnabledICR inside raises no warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetEnabledICR_ZHandler ()
		{
			// _JniMarshal_PPZ_I: pointers, one boolean, int result.
			if (cb_enabledICR_Z == null)
				cb_enabledICR_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnabledICR_Z);
			return cb_enabledICR_Z;
		}

		/// <summary>
		/// Also Obsolete because it calls the obsolete method.
		/// </summary>
		[global::System.Obsolete]
		static int n_EnabledICR_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			// Finds the managed peer for the Java object.
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the flag to the override and returns its int.
			return __this.EnabledICR (enabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='enabledICR' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enabledICR", "(Z)I", "GetEnabledICR_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int EnabledICR (bool enabled)
		{
			// "(Z)I": one boolean, int result.
			const string __id = "enabledICR.(Z)I";
			// One slot for the flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// Calls Java enabledICR with the flag.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for enabledPower.
		/// </summary>
		static Delegate cb_enabledPower;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete so that the obsolete EnabledPower can be referenced inside without a warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetEnabledPowerHandler ()
		{
			// Parameterless, int-returning shape.
			if (cb_enabledPower == null)
				cb_enabledPower = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_EnabledPower);
			return cb_enabledPower;
		}

		/// <summary>
		/// Obsolete for the same reason as its handler.
		/// </summary>
		[global::System.Obsolete]
		static int n_EnabledPower (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking its reference.
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int.
			return __this.EnabledPower ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='enabledPower' and count(parameter)=0]"
		[Register ("enabledPower", "()I", "GetEnabledPowerHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int EnabledPower ()
		{
			// "()I": no arguments, int result.
			const string __id = "enabledPower.()I";
			// Calls Java enabledPower on this instance.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for getBarCodeSymbol.
		/// </summary>
		static Delegate cb_getBarCodeSymbol_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when GetBarCodeSymbol is overridden.
		/// </summary>
		static Delegate GetGetBarCodeSymbol_IHandler ()
		{
			// _JniMarshal_PPI_I: pointers, one int, int result.
			if (cb_getBarCodeSymbol_I == null)
				cb_getBarCodeSymbol_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetBarCodeSymbol_I);
			return cb_getBarCodeSymbol_I;
		}

		/// <summary>
		/// Runs the override for a Java caller, which can reach it even though the C# method is
		/// protected.
		/// </summary>
		static int n_GetBarCodeSymbol_I (IntPtr jnienv, IntPtr native__this, int select)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes select to the override and returns its int.
			return __this.GetBarCodeSymbol (select);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='getBarCodeSymbol' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBarCodeSymbol", "(I)I", "GetGetBarCodeSymbol_IHandler")]
		protected virtual unsafe int GetBarCodeSymbol (int select)
		{
			// "(I)I": one int, int result; the C# method is protected, so only this class and
			// subclasses can call it.
			const string __id = "getBarCodeSymbol.(I)I";
			// One slot for select.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (select);
			// Returns Java's int result.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for getPrinterInfo.
		/// </summary>
		static Delegate cb_getPrinterInfo_arrayBIarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when GetPrinterInfo is overridden.
		/// </summary>
		static Delegate GetGetPrinterInfo_arrayBIarrayBHandler ()
		{
			// _JniMarshal_PPLIL_I: pointers, array, int, array, int result.
			if (cb_getPrinterInfo_arrayBIarrayB == null)
				cb_getPrinterInfo_arrayBIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_GetPrinterInfo_arrayBIarrayB);
			return cb_getPrinterInfo_arrayBIarrayB;
		}

		/// <summary>
		/// The arguments come in the order array, length, array, unlike the send/receive methods,
		/// which put the length first.
		/// </summary>
		static int n_GetPrinterInfo_arrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ucToPrinter, int wLength, IntPtr native_ucFromResponse)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the outgoing request bytes into a managed array.
			byte[] ucToPrinter = (byte[]) JNIEnv.GetArray (native_ucToPrinter, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Copies the response buffer into a managed array.
			byte[] ucFromResponse = (byte[]) JNIEnv.GetArray (native_ucFromResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the override with the length unchanged.
			int __ret = __this.GetPrinterInfo (ucToPrinter, wLength, ucFromResponse);
			// Request changes made by the override go back to Java.
			if (ucToPrinter != null)
				JNIEnv.CopyArray (ucToPrinter, native_ucToPrinter);
			// Response bytes go back to the Java caller's array.
			if (ucFromResponse != null)
				JNIEnv.CopyArray (ucFromResponse, native_ucFromResponse);
			// Returns the override's int after both copy-backs.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='getPrinterInfo' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("getPrinterInfo", "([BI[B)I", "GetGetPrinterInfo_arrayBIarrayBHandler")]
		public virtual unsafe int GetPrinterInfo (byte[] ucToPrinter, int wLength, byte[] ucFromResponse)
		{
			// "([BI[B)I": byte array, int, byte array; int result.
			const string __id = "getPrinterInfo.([BI[B)I";
			// Java copy of the request buffer.
			IntPtr native_ucToPrinter = JNIEnv.NewArray (ucToPrinter);
			// Java copy of the response buffer for Java to fill.
			IntPtr native_ucFromResponse = JNIEnv.NewArray (ucFromResponse);
			try {
				// Three slots in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ucToPrinter);
				// The length sits between the two arrays, as in the descriptor.
				__args [1] = new JniArgumentValue (wLength);
				__args [2] = new JniArgumentValue (native_ucFromResponse);
				// Java runs before the copy-back.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Skipped when ucToPrinter is null.
				if (ucToPrinter != null) {
					// Copies the Java request array back into ucToPrinter.
					JNIEnv.CopyArray (native_ucToPrinter, ucToPrinter);
					JNIEnv.DeleteLocalRef (native_ucToPrinter);
				}
				// Skipped when no response buffer was given.
				if (ucFromResponse != null) {
					// Fills ucFromResponse with Java's reply bytes.
					JNIEnv.CopyArray (native_ucFromResponse, ucFromResponse);
					// Frees the Java response array.
					JNIEnv.DeleteLocalRef (native_ucFromResponse);
				}
				// Both managed arrays stay alive until the copy-back.
				GC.KeepAlive (ucToPrinter);
				GC.KeepAlive (ucFromResponse);
			}
		}

		/// <summary>
		/// Callback delegate for lineFeed.
		/// </summary>
		static Delegate cb_lineFeed_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when LineFeed is overridden.
		/// </summary>
		static Delegate GetLineFeed_IHandler ()
		{
			// One int argument, no result.
			if (cb_lineFeed_I == null)
				cb_lineFeed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_LineFeed_I);
			return cb_lineFeed_I;
		}

		/// <summary>
		/// lfCount arrives as a plain int.
		/// </summary>
		static void n_LineFeed_I (IntPtr jnienv, IntPtr native__this, int lfCount)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes it to the override; nothing is returned to Java.
			__this.LineFeed (lfCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='lineFeed' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("lineFeed", "(I)V", "GetLineFeed_IHandler")]
		public virtual unsafe void LineFeed (int lfCount)
		{
			// "(I)V": one int, void result.
			const string __id = "lineFeed.(I)V";
			// One slot for the count.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lfCount);
			// Void invoke on Java lineFeed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for openDrawer.
		/// </summary>
		static Delegate cb_openDrawer_III;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when OpenDrawer is overridden.
		/// </summary>
		static Delegate GetOpenDrawer_IIIHandler ()
		{
			// _JniMarshal_PPIII_V: pointers, three ints, no result.
			if (cb_openDrawer_III == null)
				cb_openDrawer_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_OpenDrawer_III);
			return cb_openDrawer_III;
		}

		/// <summary>
		/// Three ints arrive in the order pinNum, onTime, offTime.
		/// </summary>
		static void n_OpenDrawer_III (IntPtr jnienv, IntPtr native__this, int pinNum, int onTime, int offTime)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes them to the override in the same order.
			__this.OpenDrawer (pinNum, onTime, offTime);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='openDrawer' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("openDrawer", "(III)V", "GetOpenDrawer_IIIHandler")]
		public virtual unsafe void OpenDrawer (int pinNum, int onTime, int offTime)
		{
			// "(III)V": three ints, void result.
			const string __id = "openDrawer.(III)V";
			// Three slots, no references, so no cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Slot order must match the Java parameters; swapping slots would silently swap the
			// values.
			__args [0] = new JniArgumentValue (pinNum);
			__args [1] = new JniArgumentValue (onTime);
			__args [2] = new JniArgumentValue (offTime);
			// Void invoke on Java openDrawer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for the printAndroidFont overload with typeface, three style flags,
		/// text and three ints.
		/// </summary>
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Each printAndroidFont overload has its own handler, since each has its own descriptor.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPLZZZLIII_I: pointers, typeface, three booleans, string, three ints,
			// int result.
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZZLIII_I) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III;
		}

		/// <summary>
		/// Java passes the typeface and the text as references and the rest as values.
		/// </summary>
		static int n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Typeface in its managed peer; DoNotTransfer leaves the caller's
			// reference alone.
			global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text into a managed string.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the eight-argument override with the same argument order.
			return __this.PrintAndroidFont (typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZZLjava/lang/String;III)I", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (global::Android.Graphics.Typeface typeface, bool isBold, bool isItalic, bool isUnderline, string textString, int widthDots, int textSize, int alignment)
		{
			// The descriptor starts with "Landroid/graphics/Typeface;", so the typeface is an
			// object of that Android class.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZZLjava/lang/String;III)I";
			// Only the text needs a new Java object; the typeface already has a handle.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Eight slots in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null typeface is passed as a Java null; otherwise the wrapper's existing
				// handle is used, with no new reference to free.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				// The underline flag is what sets this overload apart from the seven-argument one.
				__args [3] = new JniArgumentValue (isUnderline);
				// The text slot holds the local string reference made above.
				__args [4] = new JniArgumentValue (native_textString);
				__args [5] = new JniArgumentValue (widthDots);
				__args [6] = new JniArgumentValue (textSize);
				__args [7] = new JniArgumentValue (alignment);
				// Runs the Java method before the finally block cleans up.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java text string.
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the typeface wrapper alive until Java has returned, so its handle stays
				// valid for the whole call.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Callback delegate for the overload with two style flags (bold, italic).
		/// </summary>
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when this overload is overridden.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPLZZLIII_I: one boolean fewer than the previous shape.
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZLIII_I) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III;
		}

		/// <summary>
		/// Java passes typeface, two flags, text and three ints.
		/// </summary>
		static int n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the typeface reference without taking it over.
			global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Copies the text into a managed string.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Resolves to the seven-argument override.
			return __this.PrintAndroidFont (typeface, isBold, isItalic, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZLjava/lang/String;III)I", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (global::Android.Graphics.Typeface typeface, bool isBold, bool isItalic, string textString, int widthDots, int textSize, int alignment)
		{
			// Descriptor with "ZZ": bold and italic only.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZLjava/lang/String;III)I";
			// The text becomes a Java string owned by this call.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Seven slots in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Null typeface becomes a Java null; otherwise its existing handle is used.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				// The text follows the two flags directly.
				__args [3] = new JniArgumentValue (native_textString);
				__args [4] = new JniArgumentValue (widthDots);
				__args [5] = new JniArgumentValue (textSize);
				__args [6] = new JniArgumentValue (alignment);
				// Java runs before cleanup.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the typeface alive through the call.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Callback delegate for the overload with one style flag (bold).
		/// </summary>
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPLZLIII_I: typeface, one boolean, string, three ints.
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLIII_I) n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III;
		}

		/// <summary>
		/// Java passes typeface, bold flag, text and three ints.
		/// </summary>
		static int n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the typeface reference.
			global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Copies the text.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Resolves to the six-argument override.
			return __this.PrintAndroidFont (typeface, isBold, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZLjava/lang/String;III)I", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (global::Android.Graphics.Typeface typeface, bool isBold, string textString, int widthDots, int textSize, int alignment)
		{
			// Descriptor with one "Z": only the bold flag.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZLjava/lang/String;III)I";
			// Java string for the text.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Six slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Null typeface passes as Java null.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				// Text comes right after the bold flag.
				__args [2] = new JniArgumentValue (native_textString);
				__args [3] = new JniArgumentValue (widthDots);
				__args [4] = new JniArgumentValue (textSize);
				__args [5] = new JniArgumentValue (alignment);
				// Java runs before cleanup.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the typeface alive.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Callback delegate for the overload with typeface and text but no style flags.
		/// </summary>
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPLLIII_I: two references (typeface, string) then three ints.
			if (cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_I) n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java passes typeface, text and three ints.
		/// </summary>
		static int n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the typeface reference.
			global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Copies the text.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Resolves to the five-argument override.
			return __this.PrintAndroidFont (typeface, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;Ljava/lang/String;III)I", "GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (global::Android.Graphics.Typeface typeface, string textString, int widthDots, int textSize, int alignment)
		{
			// Descriptor with typeface then string, no booleans.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;Ljava/lang/String;III)I";
			// Java string for the text.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Five slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Null typeface passes as Java null.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				// Text in the second slot.
				__args [1] = new JniArgumentValue (native_textString);
				__args [2] = new JniArgumentValue (widthDots);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (alignment);
				// Java runs before cleanup.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the typeface alive.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Callback delegate for the positioned overload: x, y, typeface, three flags, text, three
		/// ints.
		/// </summary>
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPIILZZZLIII_I: two leading ints for the position, then the same shape
			// as the eight-argument overload.
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_III == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZZZLIII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_III);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_III;
		}

		/// <summary>
		/// The print position comes first as two ints.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the typeface reference.
			global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Copies the text.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the ten-argument override.
			return __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZZLjava/lang/String;III)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface typeface, bool isBold, bool isItalic, bool isUnderline, string textString, int widthDots, int textSize, int alignment)
		{
			// "(IILandroid/graphics/Typeface;ZZZLjava/lang/String;III)I": the leading "II" sets
			// the positioned overloads apart from the others.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZZLjava/lang/String;III)I";
			// Java string for the text.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Ten slots, the most of any call here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// printX and printY take the first two slots.
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// Typeface in the third slot, or Java null.
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (isItalic);
				__args [5] = new JniArgumentValue (isUnderline);
				// Text in slot six, after the three flags.
				__args [6] = new JniArgumentValue (native_textString);
				__args [7] = new JniArgumentValue (widthDots);
				__args [8] = new JniArgumentValue (textSize);
				__args [9] = new JniArgumentValue (alignment);
				// Java runs before cleanup.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the typeface alive.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Callback delegate for the positioned overload with two flags.
		/// </summary>
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPIILZZLIII_I: position, typeface, two booleans, string, three ints.
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_III == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZZLIII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_III);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_III;
		}

		/// <summary>
		/// Java passes position, typeface, bold, italic, text and three ints.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the typeface reference.
			global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Copies the text.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the nine-argument override.
			return __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZLjava/lang/String;III)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface typeface, bool isBold, bool isItalic, string textString, int widthDots, int textSize, int alignment)
		{
			// Positioned descriptor with two booleans.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZLjava/lang/String;III)I";
			// Java string for the text.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Nine slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// Typeface handle or Java null.
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (isItalic);
				// Text follows the two flags.
				__args [5] = new JniArgumentValue (native_textString);
				__args [6] = new JniArgumentValue (widthDots);
				__args [7] = new JniArgumentValue (textSize);
				__args [8] = new JniArgumentValue (alignment);
				// Java runs before cleanup.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the typeface alive.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Callback delegate for the positioned overload with one flag.
		/// </summary>
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPIILZLIII_I: position, typeface, one boolean, string, three ints.
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_III == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZLIII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_III);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_III;
		}

		/// <summary>
		/// Java passes position, typeface, bold, text and three ints.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the typeface reference.
			global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Copies the text.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the eight-argument positioned override; C# tells it apart from the
			// unpositioned eight-argument one by the parameter types.
			return __this.PrintAndroidFont (printX, printY, typeface, isBold, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZLjava/lang/String;III)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface typeface, bool isBold, string textString, int widthDots, int textSize, int alignment)
		{
			// Positioned descriptor with a single boolean.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZLjava/lang/String;III)I";
			// Java string for the text.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Eight slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// Typeface handle or Java null.
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				// Text after the bold flag.
				__args [4] = new JniArgumentValue (native_textString);
				__args [5] = new JniArgumentValue (widthDots);
				__args [6] = new JniArgumentValue (textSize);
				__args [7] = new JniArgumentValue (alignment);
				// Java runs before cleanup.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the typeface alive.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Callback delegate for the positioned overload with typeface and no flags.
		/// </summary>
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPIILLIII_I: position, typeface, string, three ints.
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_III == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILLIII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_III);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java passes position, typeface, text and three ints.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the typeface reference.
			global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Copies the text.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the seven-argument positioned override.
			return __this.PrintAndroidFont (printX, printY, typeface, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;Ljava/lang/String;III)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface typeface, string textString, int widthDots, int textSize, int alignment)
		{
			// Positioned descriptor with typeface and string, no booleans.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;Ljava/lang/String;III)I";
			// Java string for the text.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Seven slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// Typeface handle or Java null.
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				// Text right after the typeface.
				__args [3] = new JniArgumentValue (native_textString);
				__args [4] = new JniArgumentValue (widthDots);
				__args [5] = new JniArgumentValue (textSize);
				__args [6] = new JniArgumentValue (alignment);
				// Java runs before cleanup.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the typeface alive.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Callback delegate for the positioned overload without a typeface.
		/// </summary>
		static Delegate cb_printAndroidFont_IILjava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILjava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPIILIII_I: position, string, three ints.
			if (cb_printAndroidFont_IILjava_lang_String_III == null)
				cb_printAndroidFont_IILjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIII_I) n_PrintAndroidFont_IILjava_lang_String_III);
			return cb_printAndroidFont_IILjava_lang_String_III;
		}

		/// <summary>
		/// Java passes position, text and three ints; no typeface reference.
		/// </summary>
		static int n_PrintAndroidFont_IILjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the six-argument positioned override.
			return __this.PrintAndroidFont (printX, printY, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printAndroidFont", "(IILjava/lang/String;III)I", "GetPrintAndroidFont_IILjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, string textString, int widthDots, int textSize, int alignment)
		{
			// "(IILjava/lang/String;III)I": position, text and three ints.
			const string __id = "printAndroidFont.(IILjava/lang/String;III)I";
			// The text is the only new Java object.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Six slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// Text in the third slot.
				__args [2] = new JniArgumentValue (native_textString);
				__args [3] = new JniArgumentValue (widthDots);
				__args [4] = new JniArgumentValue (textSize);
				__args [5] = new JniArgumentValue (alignment);
				// Java runs before cleanup.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string; no typeface was involved, so nothing else needs keeping
				// alive.
				JNIEnv.DeleteLocalRef (native_textString);
			}
		}

		/// <summary>
		/// Callback delegate for the shortest overload: text and three ints.
		/// </summary>
		static Delegate cb_printAndroidFont_Ljava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintAndroidFont_Ljava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPLIII_I: one string and three ints, the same shape as downloadNVImage.
			if (cb_printAndroidFont_Ljava_lang_String_III == null)
				cb_printAndroidFont_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_PrintAndroidFont_Ljava_lang_String_III);
			return cb_printAndroidFont_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java passes the text and three ints.
		/// </summary>
		static int n_PrintAndroidFont_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text.
			string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the four-argument override.
			return __this.PrintAndroidFont (textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("printAndroidFont", "(Ljava/lang/String;III)I", "GetPrintAndroidFont_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (string textString, int widthDots, int textSize, int alignment)
		{
			// "(Ljava/lang/String;III)I": text, width in dots, text size, alignment.
			const string __id = "printAndroidFont.(Ljava/lang/String;III)I";
			// Java string for the text.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_textString);
				__args [1] = new JniArgumentValue (widthDots);
				__args [2] = new JniArgumentValue (textSize);
				__args [3] = new JniArgumentValue (alignment);
				// Java runs before cleanup.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_textString);
			}
		}

		/// <summary>
		/// Callback delegate for printBarCode.
		/// </summary>
		static Delegate cb_printBarCode_Ljava_lang_String_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when PrintBarCode is overridden.
		/// </summary>
		static Delegate GetPrintBarCode_Ljava_lang_String_IIIIIHandler ()
		{
			// _JniMarshal_PPLIIIII_V: one string, five ints, no result.
			if (cb_printBarCode_Ljava_lang_String_IIIII == null)
				cb_printBarCode_Ljava_lang_String_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIII_V) n_PrintBarCode_Ljava_lang_String_IIIII);
			return cb_printBarCode_Ljava_lang_String_IIIII;
		}

		/// <summary>
		/// Java passes the data string and five ints.
		/// </summary>
		static void n_PrintBarCode_Ljava_lang_String_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int symbology, int height, int width, int alignment, int textPosition)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the data into a managed string.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Calls the override; nothing is returned to Java.
			__this.PrintBarCode (data, symbology, height, width, alignment, textPosition);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBarCode' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printBarCode", "(Ljava/lang/String;IIIII)V", "GetPrintBarCode_Ljava_lang_String_IIIIIHandler")]
		public virtual unsafe void PrintBarCode (string data, int symbology, int height, int width, int alignment, int textPosition)
		{
			// "(Ljava/lang/String;IIIII)V": string and five ints, void result.
			const string __id = "printBarCode.(Ljava/lang/String;IIIII)V";
			// Java string for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Six slots in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_data);
				// Symbology, height, width, alignment and text position fill slots one to five.
				__args [1] = new JniArgumentValue (symbology);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (alignment);
				__args [5] = new JniArgumentValue (textPosition);
				// Void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback delegate for printBitmap(Bitmap, int).
		/// </summary>
		static Delegate cb_printBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			// _JniMarshal_PPLI_I: one reference and one int, int result.
			if (cb_printBitmap_Landroid_graphics_Bitmap_I == null)
				cb_printBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PrintBitmap_Landroid_graphics_Bitmap_I);
			return cb_printBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Java passes the bitmap reference and alignment.
		/// </summary>
		static int n_PrintBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Bitmap in its managed peer without taking over the reference.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument bitmap override.
			return __this.PrintBitmap (bitmap, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("printBitmap", "(Landroid/graphics/Bitmap;I)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IHandler")]
		public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap bitmap, int alignment)
		{
			// "(Landroid/graphics/Bitmap;I)I": a bitmap and an int.
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;I)I";
			// No local references are made here; try/finally is only for KeepAlive.
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bitmap passes as Java null; otherwise the wrapper's existing handle is
				// used.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (alignment);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the bitmap wrapper alive until Java has returned.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Callback delegate for printBitmap(Bitmap, int, int).
		/// </summary>
		static Delegate cb_printBitmap_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler ()
		{
			// _JniMarshal_PPLII_I: reference and two ints.
			if (cb_printBitmap_Landroid_graphics_Bitmap_II == null)
				cb_printBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_PrintBitmap_Landroid_graphics_Bitmap_II);
			return cb_printBitmap_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Java passes bitmap, alignment and size.
		/// </summary>
		static int n_PrintBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int alignment, int size)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the bitmap reference.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// Calls the three-argument bitmap override.
			return __this.PrintBitmap (bitmap, alignment, size);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("printBitmap", "(Landroid/graphics/Bitmap;II)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap bitmap, int alignment, int size)
		{
			// Bitmap with two ints.
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;II)I";
			// try/finally only to keep the bitmap alive.
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Bitmap handle or Java null.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (size);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the bitmap alive.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Callback delegate for printBitmap(Bitmap, alignment, brightness, reverseprint).
		/// </summary>
		static Delegate cb_printBitmap_Landroid_graphics_Bitmap_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIIHandler ()
		{
			// _JniMarshal_PPLIII_I: the same shape as the four-argument text and image methods.
			if (cb_printBitmap_Landroid_graphics_Bitmap_III == null)
				cb_printBitmap_Landroid_graphics_Bitmap_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_PrintBitmap_Landroid_graphics_Bitmap_III);
			return cb_printBitmap_Landroid_graphics_Bitmap_III;
		}

		/// <summary>
		/// Java passes bitmap, alignment, brightness and reverseprint; there is no size in this
		/// overload.
		/// </summary>
		static int n_PrintBitmap_Landroid_graphics_Bitmap_III (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int alignment, int brightness, int reverseprint)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the bitmap reference.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// Calls the four-argument bitmap override.
			return __this.PrintBitmap (bitmap, alignment, brightness, reverseprint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("printBitmap", "(Landroid/graphics/Bitmap;III)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IIIHandler")]
		public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap bitmap, int alignment, int brightness, int reverseprint)
		{
			// Bitmap with three ints.
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;III)I";
			// No new references; the finally only keeps the bitmap alive.
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Bitmap handle or Java null.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (alignment);
				// Brightness follows alignment directly, since this overload has no size.
				__args [2] = new JniArgumentValue (brightness);
				__args [3] = new JniArgumentValue (reverseprint);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the bitmap alive.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Callback delegate for printBitmap with alignment, size, brightness and reverseprint.
		/// </summary>
		static Delegate cb_printBitmap_Landroid_graphics_Bitmap_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIIIHandler ()
		{
			// _JniMarshal_PPLIIII_I: reference and four ints.
			if (cb_printBitmap_Landroid_graphics_Bitmap_IIII == null)
				cb_printBitmap_Landroid_graphics_Bitmap_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_I) n_PrintBitmap_Landroid_graphics_Bitmap_IIII);
			return cb_printBitmap_Landroid_graphics_Bitmap_IIII;
		}

		/// <summary>
		/// Java passes bitmap and four ints.
		/// </summary>
		static int n_PrintBitmap_Landroid_graphics_Bitmap_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int alignment, int size, int brightness, int reverseprint)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the bitmap reference.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// Calls the five-argument bitmap override.
			return __this.PrintBitmap (bitmap, alignment, size, brightness, reverseprint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printBitmap", "(Landroid/graphics/Bitmap;IIII)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IIIIHandler")]
		public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap bitmap, int alignment, int size, int brightness, int reverseprint)
		{
			// Bitmap with four ints.
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;IIII)I";
			// try/finally only for KeepAlive.
			try {
				// Five slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Bitmap handle or Java null.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (alignment);
				// Size sits between alignment and brightness in this overload.
				__args [2] = new JniArgumentValue (size);
				__args [3] = new JniArgumentValue (brightness);
				__args [4] = new JniArgumentValue (reverseprint);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the bitmap alive.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Callback delegate for the fullest bitmap overload, which adds compress.
		/// </summary>
		static Delegate cb_printBitmap_Landroid_graphics_Bitmap_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIIIIHandler ()
		{
			// _JniMarshal_PPLIIIII_I: reference and five ints.
			if (cb_printBitmap_Landroid_graphics_Bitmap_IIIII == null)
				cb_printBitmap_Landroid_graphics_Bitmap_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIII_I) n_PrintBitmap_Landroid_graphics_Bitmap_IIIII);
			return cb_printBitmap_Landroid_graphics_Bitmap_IIIII;
		}

		/// <summary>
		/// Java passes bitmap and five ints, ending with compress.
		/// </summary>
		static int n_PrintBitmap_Landroid_graphics_Bitmap_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int alignment, int size, int brightness, int reverseprint, int compress)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the bitmap reference.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// Calls the six-argument bitmap override.
			return __this.PrintBitmap (bitmap, alignment, size, brightness, reverseprint, compress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=6 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printBitmap", "(Landroid/graphics/Bitmap;IIIII)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IIIIIHandler")]
		public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap bitmap, int alignment, int size, int brightness, int reverseprint, int compress)
		{
			// Bitmap with five ints.
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;IIIII)I";
			// try/finally only for KeepAlive.
			try {
				// Six slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Bitmap handle or Java null.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (size);
				__args [3] = new JniArgumentValue (brightness);
				__args [4] = new JniArgumentValue (reverseprint);
				// Compress goes in the last slot.
				__args [5] = new JniArgumentValue (compress);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the bitmap alive.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Callback delegate for printBitmap(String, int), which takes a name instead of a Bitmap.
		/// </summary>
		static Delegate cb_printBitmap_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintBitmap_Ljava_lang_String_IHandler ()
		{
			// _JniMarshal_PPLI_I: the same shape as the Bitmap version; the Java parameter type
			// tells the two apart.
			if (cb_printBitmap_Ljava_lang_String_I == null)
				cb_printBitmap_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PrintBitmap_Ljava_lang_String_I);
			return cb_printBitmap_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java passes the bitmap name as a string reference.
		/// </summary>
		static int n_PrintBitmap_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name into a managed string.
			string bitmapName = JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
			// Calls the string overload of the override.
			return __this.PrintBitmap (bitmapName, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("printBitmap", "(Ljava/lang/String;I)I", "GetPrintBitmap_Ljava_lang_String_IHandler")]
		public virtual unsafe int PrintBitmap (string bitmapName, int alignment)
		{
			// "(Ljava/lang/String;I)I": a string, unlike the Bitmap overload's descriptor.
			const string __id = "printBitmap.(Ljava/lang/String;I)I";
			// Unlike the Bitmap overloads, this makes a new Java object that must be freed.
			IntPtr native_bitmapName = JNIEnv.NewString (bitmapName);
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bitmapName);
				__args [1] = new JniArgumentValue (alignment);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_bitmapName);
			}
		}

		/// <summary>
		/// Callback delegate for printBitmap(String, int, int).
		/// </summary>
		static Delegate cb_printBitmap_Ljava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintBitmap_Ljava_lang_String_IIHandler ()
		{
			// String and two ints.
			if (cb_printBitmap_Ljava_lang_String_II == null)
				cb_printBitmap_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_PrintBitmap_Ljava_lang_String_II);
			return cb_printBitmap_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java passes name, alignment and size.
		/// </summary>
		static int n_PrintBitmap_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int alignment, int size)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name.
			string bitmapName = JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
			// Calls the three-argument string override.
			return __this.PrintBitmap (bitmapName, alignment, size);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("printBitmap", "(Ljava/lang/String;II)I", "GetPrintBitmap_Ljava_lang_String_IIHandler")]
		public virtual unsafe int PrintBitmap (string bitmapName, int alignment, int size)
		{
			// String with two ints.
			const string __id = "printBitmap.(Ljava/lang/String;II)I";
			// Java string for the name.
			IntPtr native_bitmapName = JNIEnv.NewString (bitmapName);
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bitmapName);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (size);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_bitmapName);
			}
		}

		/// <summary>
		/// Callback delegate for printBitmap(String, alignment, brightness, reverseprint).
		/// </summary>
		static Delegate cb_printBitmap_Ljava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintBitmap_Ljava_lang_String_IIIHandler ()
		{
			// String and three ints.
			if (cb_printBitmap_Ljava_lang_String_III == null)
				cb_printBitmap_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_PrintBitmap_Ljava_lang_String_III);
			return cb_printBitmap_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java passes name, alignment, brightness and reverseprint.
		/// </summary>
		static int n_PrintBitmap_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int alignment, int brightness, int reverseprint)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name.
			string bitmapName = JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
			// Calls the four-argument string override.
			return __this.PrintBitmap (bitmapName, alignment, brightness, reverseprint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("printBitmap", "(Ljava/lang/String;III)I", "GetPrintBitmap_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintBitmap (string bitmapName, int alignment, int brightness, int reverseprint)
		{
			// String with three ints.
			const string __id = "printBitmap.(Ljava/lang/String;III)I";
			// Java string for the name.
			IntPtr native_bitmapName = JNIEnv.NewString (bitmapName);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bitmapName);
				__args [1] = new JniArgumentValue (alignment);
				// Brightness directly after alignment, as in the matching Bitmap overload.
				__args [2] = new JniArgumentValue (brightness);
				__args [3] = new JniArgumentValue (reverseprint);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_bitmapName);
			}
		}

		/// <summary>
		/// Callback delegate for printBitmap(String) with alignment, size, brightness and
		/// reverseprint.
		/// </summary>
		static Delegate cb_printBitmap_Ljava_lang_String_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintBitmap_Ljava_lang_String_IIIIHandler ()
		{
			// String and four ints.
			if (cb_printBitmap_Ljava_lang_String_IIII == null)
				cb_printBitmap_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_I) n_PrintBitmap_Ljava_lang_String_IIII);
			return cb_printBitmap_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Java passes name and four ints.
		/// </summary>
		static int n_PrintBitmap_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int alignment, int size, int brightness, int reverseprint)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name.
			string bitmapName = JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
			// Calls the five-argument string override.
			return __this.PrintBitmap (bitmapName, alignment, size, brightness, reverseprint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printBitmap", "(Ljava/lang/String;IIII)I", "GetPrintBitmap_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe int PrintBitmap (string bitmapName, int alignment, int size, int brightness, int reverseprint)
		{
			// String with four ints.
			const string __id = "printBitmap.(Ljava/lang/String;IIII)I";
			// Java string for the name.
			IntPtr native_bitmapName = JNIEnv.NewString (bitmapName);
			try {
				// Five slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_bitmapName);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (size);
				__args [3] = new JniArgumentValue (brightness);
				__args [4] = new JniArgumentValue (reverseprint);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_bitmapName);
			}
		}

		/// <summary>
		/// Callback delegate for the fullest string-named bitmap overload, with compress.
		/// </summary>
		static Delegate cb_printBitmap_Ljava_lang_String_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintBitmap_Ljava_lang_String_IIIIIHandler ()
		{
			// String and five ints.
			if (cb_printBitmap_Ljava_lang_String_IIIII == null)
				cb_printBitmap_Ljava_lang_String_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIII_I) n_PrintBitmap_Ljava_lang_String_IIIII);
			return cb_printBitmap_Ljava_lang_String_IIIII;
		}

		/// <summary>
		/// Java passes name and five ints ending with compress.
		/// </summary>
		static int n_PrintBitmap_Ljava_lang_String_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int alignment, int size, int brightness, int reverseprint, int compress)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name.
			string bitmapName = JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
			// Calls the six-argument string override.
			return __this.PrintBitmap (bitmapName, alignment, size, brightness, reverseprint, compress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printBitmap", "(Ljava/lang/String;IIIII)I", "GetPrintBitmap_Ljava_lang_String_IIIIIHandler")]
		public virtual unsafe int PrintBitmap (string bitmapName, int alignment, int size, int brightness, int reverseprint, int compress)
		{
			// String with five ints.
			const string __id = "printBitmap.(Ljava/lang/String;IIIII)I";
			// Java string for the name.
			IntPtr native_bitmapName = JNIEnv.NewString (bitmapName);
			try {
				// Six slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_bitmapName);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (size);
				__args [3] = new JniArgumentValue (brightness);
				__args [4] = new JniArgumentValue (reverseprint);
				// Compress in the last slot.
				__args [5] = new JniArgumentValue (compress);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_bitmapName);
			}
		}

		/// <summary>
		/// Callback delegate for printDataMatrix.
		/// </summary>
		static Delegate cb_printDataMatrix_Ljava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when PrintDataMatrix is overridden.
		/// </summary>
		static Delegate GetPrintDataMatrix_Ljava_lang_String_IIIHandler ()
		{
			// String and three ints.
			if (cb_printDataMatrix_Ljava_lang_String_III == null)
				cb_printDataMatrix_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_PrintDataMatrix_Ljava_lang_String_III);
			return cb_printDataMatrix_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java passes the data, its length, module width and alignment.
		/// </summary>
		static int n_PrintDataMatrix_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int dataLength, int moduleWidth, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the data.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Calls the override; the length is passed as given, not recomputed from the string.
			return __this.PrintDataMatrix (data, dataLength, moduleWidth, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printDataMatrix' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("printDataMatrix", "(Ljava/lang/String;III)I", "GetPrintDataMatrix_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintDataMatrix (string data, int dataLength, int moduleWidth, int alignment)
		{
			// "(Ljava/lang/String;III)I": string and three ints.
			const string __id = "printDataMatrix.(Ljava/lang/String;III)I";
			// Java string for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_data);
				// dataLength is sent separately, so the Java side receives whatever count the
				// caller gives, even one that differs from data.Length.
				__args [1] = new JniArgumentValue (dataLength);
				__args [2] = new JniArgumentValue (moduleWidth);
				__args [3] = new JniArgumentValue (alignment);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback delegate for printImageFile.
		/// </summary>
		static Delegate cb_printImageFile_Ljava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when PrintImageFile is overridden.
		/// </summary>
		static Delegate GetPrintImageFile_Ljava_lang_String_IIIHandler ()
		{
			// String and three ints.
			if (cb_printImageFile_Ljava_lang_String_III == null)
				cb_printImageFile_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_PrintImageFile_Ljava_lang_String_III);
			return cb_printImageFile_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java passes name, alignment, brightness and reverseprint.
		/// </summary>
		static int n_PrintImageFile_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int alignment, int brightness, int reverseprint)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name.
			string bitmapName = JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			return __this.PrintImageFile (bitmapName, alignment, brightness, reverseprint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printImageFile' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("printImageFile", "(Ljava/lang/String;III)I", "GetPrintImageFile_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintImageFile (string bitmapName, int alignment, int brightness, int reverseprint)
		{
			// Same parameter types as printBitmap(String, int, int, int), but a different method
			// name in the key.
			const string __id = "printImageFile.(Ljava/lang/String;III)I";
			// Java string for the name.
			IntPtr native_bitmapName = JNIEnv.NewString (bitmapName);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bitmapName);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (brightness);
				__args [3] = new JniArgumentValue (reverseprint);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_bitmapName);
			}
		}

		/// <summary>
		/// Callback delegate for printLabel.
		/// </summary>
		static Delegate cb_printLabel;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when PrintLabel is overridden.
		/// </summary>
		static Delegate GetPrintLabelHandler ()
		{
			// Parameterless, int-returning shape.
			if (cb_printLabel == null)
				cb_printLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrintLabel);
			return cb_printLabel;
		}

		/// <summary>
		/// Runs the override for a Java caller.
		/// </summary>
		static int n_PrintLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns its int.
			return __this.PrintLabel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printLabel' and count(parameter)=0]"
		[Register ("printLabel", "()I", "GetPrintLabelHandler")]
		public virtual unsafe int PrintLabel ()
		{
			// "()I": no arguments, int result.
			const string __id = "printLabel.()I";
			// Calls Java printLabel.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for printNVBitmap(int).
		/// </summary>
		static Delegate cb_printNVBitmap_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintNVBitmap_IHandler ()
		{
			// One int, no result.
			if (cb_printNVBitmap_I == null)
				cb_printNVBitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_PrintNVBitmap_I);
			return cb_printNVBitmap_I;
		}

		/// <summary>
		/// Java passes the image number.
		/// </summary>
		static void n_PrintNVBitmap_I (IntPtr jnienv, IntPtr native__this, int nvImageNumber)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the one-argument override.
			__this.PrintNVBitmap (nvImageNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printNVBitmap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printNVBitmap", "(I)V", "GetPrintNVBitmap_IHandler")]
		public virtual unsafe void PrintNVBitmap (int nvImageNumber)
		{
			// "(I)V": one int, void.
			const string __id = "printNVBitmap.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nvImageNumber);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for printNVBitmap(int, int).
		/// </summary>
		static Delegate cb_printNVBitmap_II;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintNVBitmap_IIHandler ()
		{
			// _JniMarshal_PPII_V: two ints, no result.
			if (cb_printNVBitmap_II == null)
				cb_printNVBitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_PrintNVBitmap_II);
			return cb_printNVBitmap_II;
		}

		/// <summary>
		/// Java passes image number and size.
		/// </summary>
		static void n_PrintNVBitmap_II (IntPtr jnienv, IntPtr native__this, int nvImageNumber, int size)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument override.
			__this.PrintNVBitmap (nvImageNumber, size);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printNVBitmap' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("printNVBitmap", "(II)V", "GetPrintNVBitmap_IIHandler")]
		public virtual unsafe void PrintNVBitmap (int nvImageNumber, int size)
		{
			// "(II)V": two ints, void.
			const string __id = "printNVBitmap.(II)V";
			// Two slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nvImageNumber);
			__args [1] = new JniArgumentValue (size);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for printNormal.
		/// </summary>
		static Delegate cb_printNormal_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when PrintNormal is overridden.
		/// </summary>
		static Delegate GetPrintNormal_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V: one string reference, no result.
			if (cb_printNormal_Ljava_lang_String_ == null)
				cb_printNormal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrintNormal_Ljava_lang_String_);
			return cb_printNormal_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the data string only.
		/// </summary>
		static void n_PrintNormal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies it into a managed string.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Calls the override; nothing is returned.
			__this.PrintNormal (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printNormal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("printNormal", "(Ljava/lang/String;)V", "GetPrintNormal_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintNormal (string data)
		{
			// "(Ljava/lang/String;)V": one string, void.
			const string __id = "printNormal.(Ljava/lang/String;)V";
			// Java string for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback delegate for printNormalViscii, which returns an int, unlike printNormal.
		/// </summary>
		static Delegate cb_printNormalViscii_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when PrintNormalViscii is overridden.
		/// </summary>
		static Delegate GetPrintNormalViscii_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_I: one string, int result.
			if (cb_printNormalViscii_Ljava_lang_String_ == null)
				cb_printNormalViscii_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintNormalViscii_Ljava_lang_String_);
			return cb_printNormalViscii_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the data string.
		/// </summary>
		static int n_PrintNormalViscii_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies it.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int.
			return __this.PrintNormalViscii (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printNormalViscii' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("printNormalViscii", "(Ljava/lang/String;)I", "GetPrintNormalViscii_Ljava_lang_String_Handler")]
		public virtual unsafe int PrintNormalViscii (string data)
		{
			// "(Ljava/lang/String;)I": one string, int result.
			const string __id = "printNormalViscii.(Ljava/lang/String;)I";
			// Java string for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback delegate for the five-argument printPDF417.
		/// </summary>
		static Delegate cb_printPDF417_Ljava_lang_String_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintPDF417_Ljava_lang_String_IIIIHandler ()
		{
			// _JniMarshal_PPLIIII_V: string, four ints, no result.
			if (cb_printPDF417_Ljava_lang_String_IIII == null)
				cb_printPDF417_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_PrintPDF417_Ljava_lang_String_IIII);
			return cb_printPDF417_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Java passes data, length, columns, cell width and alignment.
		/// </summary>
		static void n_PrintPDF417_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_pdfData, int dataLength, int numberOfColumns, int cellWidth, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the data.
			string pdfData = JNIEnv.GetString (native_pdfData, JniHandleOwnership.DoNotTransfer);
			// Calls the void five-argument override.
			__this.PrintPDF417 (pdfData, dataLength, numberOfColumns, cellWidth, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printPDF417' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printPDF417", "(Ljava/lang/String;IIII)V", "GetPrintPDF417_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintPDF417 (string pdfData, int dataLength, int numberOfColumns, int cellWidth, int alignment)
		{
			// "(Ljava/lang/String;IIII)V": returns void, while the nine-argument overload returns
			// int.
			const string __id = "printPDF417.(Ljava/lang/String;IIII)V";
			// Java string for the data.
			IntPtr native_pdfData = JNIEnv.NewString (pdfData);
			try {
				// Five slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_pdfData);
				__args [1] = new JniArgumentValue (dataLength);
				// Column count comes before cell width here; the nine-argument overload orders
				// these differently.
				__args [2] = new JniArgumentValue (numberOfColumns);
				__args [3] = new JniArgumentValue (cellWidth);
				__args [4] = new JniArgumentValue (alignment);
				// Void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_pdfData);
			}
		}

		/// <summary>
		/// Callback delegate for the nine-argument printPDF417.
		/// </summary>
		static Delegate cb_printPDF417_Ljava_lang_String_IIIIIIII;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintPDF417_Ljava_lang_String_IIIIIIIIHandler ()
		{
			// _JniMarshal_PPLIIIIIIII_I: string, eight ints, int result.
			if (cb_printPDF417_Ljava_lang_String_IIIIIIII == null)
				cb_printPDF417_Ljava_lang_String_IIIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIIIII_I) n_PrintPDF417_Ljava_lang_String_IIIIIIII);
			return cb_printPDF417_Ljava_lang_String_IIIIIIII;
		}

		/// <summary>
		/// Java passes data and eight ints, with cell width before the column count.
		/// </summary>
		static int n_PrintPDF417_Ljava_lang_String_IIIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_pdfData, int dataLength, int cellWidth, int cellHeightRatio, int numberOfColumns, int numberOfRows, int eclType, int eclValue, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the data.
			string pdfData = JNIEnv.GetString (native_pdfData, JniHandleOwnership.DoNotTransfer);
			// Calls the nine-argument override with the same order.
			return __this.PrintPDF417 (pdfData, dataLength, cellWidth, cellHeightRatio, numberOfColumns, numberOfRows, eclType, eclValue, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printPDF417' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("printPDF417", "(Ljava/lang/String;IIIIIIII)I", "GetPrintPDF417_Ljava_lang_String_IIIIIIIIHandler")]
		public virtual unsafe int PrintPDF417 (string pdfData, int dataLength, int cellWidth, int cellHeightRatio, int numberOfColumns, int numberOfRows, int eclType, int eclValue, int alignment)
		{
			// "(Ljava/lang/String;IIIIIIII)I": string and eight ints.
			const string __id = "printPDF417.(Ljava/lang/String;IIIIIIII)I";
			// Java string for the data.
			IntPtr native_pdfData = JNIEnv.NewString (pdfData);
			try {
				// Nine slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_pdfData);
				__args [1] = new JniArgumentValue (dataLength);
				// Cell width and height ratio take slots two and three, before columns and rows.
				__args [2] = new JniArgumentValue (cellWidth);
				__args [3] = new JniArgumentValue (cellHeightRatio);
				__args [4] = new JniArgumentValue (numberOfColumns);
				__args [5] = new JniArgumentValue (numberOfRows);
				// The error-correction type and value take slots six and seven.
				__args [6] = new JniArgumentValue (eclType);
				__args [7] = new JniArgumentValue (eclValue);
				__args [8] = new JniArgumentValue (alignment);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_pdfData);
			}
		}

		/// <summary>
		/// Callback delegate for printPageModeData.
		/// </summary>
		static Delegate cb_printPageModeData;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when PrintPageModeData is overridden.
		/// </summary>
		static Delegate GetPrintPageModeDataHandler ()
		{
			// No arguments, no result.
			if (cb_printPageModeData == null)
				cb_printPageModeData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintPageModeData);
			return cb_printPageModeData;
		}

		/// <summary>
		/// Runs the override for a Java caller.
		/// </summary>
		static void n_PrintPageModeData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A void call.
			__this.PrintPageModeData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printPageModeData' and count(parameter)=0]"
		[Register ("printPageModeData", "()V", "GetPrintPageModeDataHandler")]
		public virtual unsafe void PrintPageModeData ()
		{
			// "()V": no arguments, void.
			const string __id = "printPageModeData.()V";
			// Void invoke with no slots.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for the five-argument printQRCode.
		/// </summary>
		static Delegate cb_printQRCode_Ljava_lang_String_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrintQRCode_Ljava_lang_String_IIIIHandler ()
		{
			// String, four ints, no result.
			if (cb_printQRCode_Ljava_lang_String_IIII == null)
				cb_printQRCode_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_PrintQRCode_Ljava_lang_String_IIII);
			return cb_printQRCode_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Java passes data, length, module size, error-correction level and alignment.
		/// </summary>
		static void n_PrintQRCode_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int dataLength, int moduleSize, int ecLevel, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the data.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Calls the five-argument override.
			__this.PrintQRCode (data, dataLength, moduleSize, ecLevel, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printQRCode' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printQRCode", "(Ljava/lang/String;IIII)V", "GetPrintQRCode_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintQRCode (string data, int dataLength, int moduleSize, int ecLevel, int alignment)
		{
			// "(Ljava/lang/String;IIII)V": string and four ints, void.
			const string __id = "printQRCode.(Ljava/lang/String;IIII)V";
			// Java string for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Five slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (dataLength);
				__args [2] = new JniArgumentValue (moduleSize);
				__args [3] = new JniArgumentValue (ecLevel);
				__args [4] = new JniArgumentValue (alignment);
				// Void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback delegate for the six-argument printQRCode, which adds version.
		/// </summary>
		static Delegate cb_printQRCode_Ljava_lang_String_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrintQRCode_Ljava_lang_String_IIIIIHandler ()
		{
			// String, five ints, no result.
			if (cb_printQRCode_Ljava_lang_String_IIIII == null)
				cb_printQRCode_Ljava_lang_String_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIII_V) n_PrintQRCode_Ljava_lang_String_IIIII);
			return cb_printQRCode_Ljava_lang_String_IIIII;
		}

		/// <summary>
		/// Java passes data, length, version, module size, level and alignment.
		/// </summary>
		static void n_PrintQRCode_Ljava_lang_String_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int dataLength, int version, int moduleSize, int ecLevel, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the data.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Calls the six-argument override.
			__this.PrintQRCode (data, dataLength, version, moduleSize, ecLevel, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printQRCode' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printQRCode", "(Ljava/lang/String;IIIII)V", "GetPrintQRCode_Ljava_lang_String_IIIIIHandler")]
		public virtual unsafe void PrintQRCode (string data, int dataLength, int version, int moduleSize, int ecLevel, int alignment)
		{
			// "(Ljava/lang/String;IIIII)V": string and five ints, void.
			const string __id = "printQRCode.(Ljava/lang/String;IIIII)V";
			// Java string for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Six slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (dataLength);
				// Version sits between the length and the module size.
				__args [2] = new JniArgumentValue (version);
				__args [3] = new JniArgumentValue (moduleSize);
				__args [4] = new JniArgumentValue (ecLevel);
				__args [5] = new JniArgumentValue (alignment);
				// Void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback delegate for printString.
		/// </summary>
		static Delegate cb_printString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when PrintString is overridden.
		/// </summary>
		static Delegate GetPrintString_Ljava_lang_String_Handler ()
		{
			// One string, no result.
			if (cb_printString_Ljava_lang_String_ == null)
				cb_printString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrintString_Ljava_lang_String_);
			return cb_printString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the data string.
		/// </summary>
		static void n_PrintString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies it.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.PrintString (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("printString", "(Ljava/lang/String;)V", "GetPrintString_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintString (string data)
		{
			// "(Ljava/lang/String;)V": one string, void.
			const string __id = "printString.(Ljava/lang/String;)V";
			// Java string for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback delegate for printStringViscii.
		/// </summary>
		static Delegate cb_printStringViscii_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when PrintStringViscii is overridden.
		/// </summary>
		static Delegate GetPrintStringViscii_Ljava_lang_String_Handler ()
		{
			// One string, int result.
			if (cb_printStringViscii_Ljava_lang_String_ == null)
				cb_printStringViscii_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintStringViscii_Ljava_lang_String_);
			return cb_printStringViscii_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the data string.
		/// </summary>
		static int n_PrintStringViscii_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies it.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int.
			return __this.PrintStringViscii (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printStringViscii' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("printStringViscii", "(Ljava/lang/String;)I", "GetPrintStringViscii_Ljava_lang_String_Handler")]
		public virtual unsafe int PrintStringViscii (string data)
		{
			// "(Ljava/lang/String;)I": one string, int result.
			const string __id = "printStringViscii.(Ljava/lang/String;)I";
			// Java string for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback delegate for printText.
		/// </summary>
		static Delegate cb_printText_Ljava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when PrintText is overridden.
		/// </summary>
		static Delegate GetPrintText_Ljava_lang_String_IIIHandler ()
		{
			// _JniMarshal_PPLIII_V: string, three ints, no result.
			if (cb_printText_Ljava_lang_String_III == null)
				cb_printText_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_PrintText_Ljava_lang_String_III);
			return cb_printText_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java passes data, alignment, attribute and text size.
		/// </summary>
		static void n_PrintText_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int alignment, int attribute, int textSize)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the data.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.PrintText (data, alignment, attribute, textSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printText' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("printText", "(Ljava/lang/String;III)V", "GetPrintText_Ljava_lang_String_IIIHandler")]
		public virtual unsafe void PrintText (string data, int alignment, int attribute, int textSize)
		{
			// "(Ljava/lang/String;III)V": string and three ints, void.
			const string __id = "printText.(Ljava/lang/String;III)V";
			// Java string for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (alignment);
				// Attribute comes before text size here; setText takes them in the opposite order.
				__args [2] = new JniArgumentValue (attribute);
				__args [3] = new JniArgumentValue (textSize);
				// Void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback delegate for printWidth.
		/// </summary>
		static Delegate cb_printWidth_II;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when PrintWidth is overridden.
		/// </summary>
		static Delegate GetPrintWidth_IIHandler ()
		{
			// Two ints, no result.
			if (cb_printWidth_II == null)
				cb_printWidth_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_PrintWidth_II);
			return cb_printWidth_II;
		}

		/// <summary>
		/// Java passes width and unit.
		/// </summary>
		static void n_PrintWidth_II (IntPtr jnienv, IntPtr native__this, int iWidth, int iUnit)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.PrintWidth (iWidth, iUnit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printWidth' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("printWidth", "(II)V", "GetPrintWidth_IIHandler")]
		public virtual unsafe void PrintWidth (int iWidth, int iUnit)
		{
			// "(II)V": two ints, void.
			const string __id = "printWidth.(II)V";
			// Two slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (iWidth);
			__args [1] = new JniArgumentValue (iUnit);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for the parameterless printerCheck.
		/// </summary>
		static Delegate cb_printerCheck;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrinterCheckHandler ()
		{
			// Parameterless, int-returning shape.
			if (cb_printerCheck == null)
				cb_printerCheck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterCheck);
			return cb_printerCheck;
		}

		/// <summary>
		/// Runs the override for a Java caller.
		/// </summary>
		static int n_PrinterCheck (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns its int.
			return __this.PrinterCheck ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerCheck' and count(parameter)=0]"
		[Register ("printerCheck", "()I", "GetPrinterCheckHandler")]
		public virtual unsafe int PrinterCheck ()
		{
			// "()I": no arguments, int result.
			const string __id = "printerCheck.()I";
			// Calls Java printerCheck with no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for printerCheck(int).
		/// </summary>
		static Delegate cb_printerCheck_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrinterCheck_IHandler ()
		{
			// _JniMarshal_PPI_I: one int, int result.
			if (cb_printerCheck_I == null)
				cb_printerCheck_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_PrinterCheck_I);
			return cb_printerCheck_I;
		}

		/// <summary>
		/// Java passes the timeout.
		/// </summary>
		static int n_PrinterCheck_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the one-argument override.
			return __this.PrinterCheck (timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerCheck' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printerCheck", "(I)I", "GetPrinterCheck_IHandler")]
		public virtual unsafe int PrinterCheck (int timeout)
		{
			// "(I)I": one int, int result.
			const string __id = "printerCheck.(I)I";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for printerCheck(int, boolean).
		/// </summary>
		static Delegate cb_printerCheck_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrinterCheck_IZHandler ()
		{
			// _JniMarshal_PPIZ_I: int, boolean, int result.
			if (cb_printerCheck_IZ == null)
				cb_printerCheck_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_PrinterCheck_IZ);
			return cb_printerCheck_IZ;
		}

		/// <summary>
		/// Java passes timeout and bCheckResult.
		/// </summary>
		static int n_PrinterCheck_IZ (IntPtr jnienv, IntPtr native__this, int timeout, bool bCheckResult)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument override.
			return __this.PrinterCheck (timeout, bCheckResult);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerCheck' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("printerCheck", "(IZ)I", "GetPrinterCheck_IZHandler")]
		public virtual unsafe int PrinterCheck (int timeout, bool bCheckResult)
		{
			// "(IZ)I": int and boolean, int result.
			const string __id = "printerCheck.(IZ)I";
			// Two slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (timeout);
			// The flag is stored as a JNI boolean.
			__args [1] = new JniArgumentValue (bCheckResult);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for the parameterless printerResults.
		/// </summary>
		static Delegate cb_printerResults;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetPrinterResultsHandler ()
		{
			// Parameterless, int-returning shape.
			if (cb_printerResults == null)
				cb_printerResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterResults);
			return cb_printerResults;
		}

		/// <summary>
		/// Runs the override.
		/// </summary>
		static int n_PrinterResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns its int.
			return __this.PrinterResults ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerResults' and count(parameter)=0]"
		[Register ("printerResults", "()I", "GetPrinterResultsHandler")]
		public virtual unsafe int PrinterResults ()
		{
			// "()I": no arguments, int result.
			const string __id = "printerResults.()I";
			// Calls Java printerResults.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for printerResults(int).
		/// </summary>
		static Delegate cb_printerResults_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetPrinterResults_IHandler ()
		{
			// One int, int result.
			if (cb_printerResults_I == null)
				cb_printerResults_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_PrinterResults_I);
			return cb_printerResults_I;
		}

		/// <summary>
		/// Java passes the timeout.
		/// </summary>
		static int n_PrinterResults_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the one-argument override.
			return __this.PrinterResults (timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerResults' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printerResults", "(I)I", "GetPrinterResults_IHandler")]
		public virtual unsafe int PrinterResults (int timeout)
		{
			// "(I)I": one int, int result.
			const string __id = "printerResults.(I)I";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for printerStatus.
		/// </summary>
		static Delegate cb_printerStatus;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when PrinterStatus is overridden.
		/// </summary>
		static Delegate GetPrinterStatusHandler ()
		{
			// Parameterless, int-returning shape.
			if (cb_printerStatus == null)
				cb_printerStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterStatus);
			return cb_printerStatus;
		}

		/// <summary>
		/// Runs the override.
		/// </summary>
		static int n_PrinterStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns its int.
			return __this.PrinterStatus ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerStatus' and count(parameter)=0]"
		[Register ("printerStatus", "()I", "GetPrinterStatusHandler")]
		public virtual unsafe int PrinterStatus ()
		{
			// "()I": no arguments, int result.
			const string __id = "printerStatus.()I";
			// Calls Java printerStatus.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for printerSts, a Java method apart from printerStatus.
		/// </summary>
		static Delegate cb_printerSts;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when PrinterSts is overridden.
		/// </summary>
		static Delegate GetPrinterStsHandler ()
		{
			// Parameterless, int-returning shape.
			if (cb_printerSts == null)
				cb_printerSts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterSts);
			return cb_printerSts;
		}

		/// <summary>
		/// Runs the override.
		/// </summary>
		static int n_PrinterSts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns its int.
			return __this.PrinterSts ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerSts' and count(parameter)=0]"
		[Register ("printerSts", "()I", "GetPrinterStsHandler")]
		public virtual unsafe int PrinterSts ()
		{
			// Key for printerSts; it must not be confused with printerStatus, which has its own
			// key.
			const string __id = "printerSts.()I";
			// Calls Java printerSts.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for receiveByte.
		/// </summary>
		static Delegate cb_receiveByte_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when ReceiveByte is overridden.
		/// </summary>
		static Delegate GetReceiveByte_arrayBHandler ()
		{
			// One array reference, int result.
			if (cb_receiveByte_arrayB == null)
				cb_receiveByte_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReceiveByte_arrayB);
			return cb_receiveByte_arrayB;
		}

		/// <summary>
		/// Java passes the buffer to fill.
		/// </summary>
		static int n_ReceiveByte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBuffer)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java buffer into a managed array.
			byte[] dataBuffer = (byte[]) JNIEnv.GetArray (native_dataBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override fills the managed copy.
			int __ret = __this.ReceiveByte (dataBuffer);
			// Copies the filled bytes back into the Java array.
			if (dataBuffer != null)
				JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
			// Returns the override's int.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='receiveByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("receiveByte", "([B)I", "GetReceiveByte_arrayBHandler")]
		public virtual unsafe int ReceiveByte (byte[] dataBuffer)
		{
			// "([B)I": one byte array, int result.
			const string __id = "receiveByte.([B)I";
			// Copies the caller's buffer into a Java array for Java to write into.
			IntPtr native_dataBuffer = JNIEnv.NewArray (dataBuffer);
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataBuffer);
				// Java runs before the copy-back.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Null buffer: nothing to copy or free.
				if (dataBuffer != null) {
					// Transfers the received bytes into dataBuffer; its length is unchanged, so
					// the int result is the only sign of how much was filled.
					JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
					// Frees the Java array.
					JNIEnv.DeleteLocalRef (native_dataBuffer);
				}
				// Keeps dataBuffer alive across the call.
				GC.KeepAlive (dataBuffer);
			}
		}

		/// <summary>
		/// Callback delegate for sendByte.
		/// </summary>
		static Delegate cb_sendByte_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SendByte is overridden.
		/// </summary>
		static Delegate GetSendByte_arrayBHandler ()
		{
			// One array reference, no result.
			if (cb_sendByte_arrayB == null)
				cb_sendByte_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendByte_arrayB);
			return cb_sendByte_arrayB;
		}

		/// <summary>
		/// Java passes the buffer to send.
		/// </summary>
		static void n_SendByte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBuffer)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies it into a managed array.
			byte[] dataBuffer = (byte[]) JNIEnv.GetArray (native_dataBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the override.
			__this.SendByte (dataBuffer);
			// Changes the override made to the buffer are written back even though the method only
			// sends.
			if (dataBuffer != null)
				JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='sendByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendByte", "([B)V", "GetSendByte_arrayBHandler")]
		public virtual unsafe void SendByte (byte[] dataBuffer)
		{
			// "([B)V": one byte array, void.
			const string __id = "sendByte.([B)V";
			// Copies dataBuffer into a Java array.
			IntPtr native_dataBuffer = JNIEnv.NewArray (dataBuffer);
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataBuffer);
				// Void invoke; the copy-back still follows.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Null buffer: nothing to copy or free.
				if (dataBuffer != null) {
					// Copies the Java array back into dataBuffer, so any change the Java side made
					// shows up in the caller's array.
					JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
					// Frees the Java array.
					JNIEnv.DeleteLocalRef (native_dataBuffer);
				}
				// Keeps dataBuffer alive across the call.
				GC.KeepAlive (dataBuffer);
			}
		}

		/// <summary>
		/// Callback delegate for setAbsoluteHorizontal.
		/// </summary>
		static Delegate cb_setAbsoluteHorizontal_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when SetAbsoluteHorizontal is overridden.
		/// </summary>
		static Delegate GetSetAbsoluteHorizontal_IHandler ()
		{
			// One int, no result.
			if (cb_setAbsoluteHorizontal_I == null)
				cb_setAbsoluteHorizontal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAbsoluteHorizontal_I);
			return cb_setAbsoluteHorizontal_I;
		}

		/// <summary>
		/// Java passes the position.
		/// </summary>
		static void n_SetAbsoluteHorizontal_I (IntPtr jnienv, IntPtr native__this, int absolutePosition)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetAbsoluteHorizontal (absolutePosition);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setAbsoluteHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAbsoluteHorizontal", "(I)V", "GetSetAbsoluteHorizontal_IHandler")]
		public virtual unsafe void SetAbsoluteHorizontal (int absolutePosition)
		{
			// "(I)V": one int, void.
			const string __id = "setAbsoluteHorizontal.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (absolutePosition);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setAbsoluteVertical.
		/// </summary>
		static Delegate cb_setAbsoluteVertical_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SetAbsoluteVertical is overridden.
		/// </summary>
		static Delegate GetSetAbsoluteVertical_IHandler ()
		{
			// One int, no result.
			if (cb_setAbsoluteVertical_I == null)
				cb_setAbsoluteVertical_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAbsoluteVertical_I);
			return cb_setAbsoluteVertical_I;
		}

		/// <summary>
		/// Java passes the position.
		/// </summary>
		static void n_SetAbsoluteVertical_I (IntPtr jnienv, IntPtr native__this, int absolutePosition)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetAbsoluteVertical (absolutePosition);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setAbsoluteVertical' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAbsoluteVertical", "(I)V", "GetSetAbsoluteVertical_IHandler")]
		public virtual unsafe void SetAbsoluteVertical (int absolutePosition)
		{
			// "(I)V": one int, void.
			const string __id = "setAbsoluteVertical.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (absolutePosition);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setAlignment.
		/// </summary>
		static Delegate cb_setAlignment_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when SetAlignment is overridden.
		/// </summary>
		static Delegate GetSetAlignment_IHandler ()
		{
			// One int, no result.
			if (cb_setAlignment_I == null)
				cb_setAlignment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAlignment_I);
			return cb_setAlignment_I;
		}

		/// <summary>
		/// Java passes the alignment value.
		/// </summary>
		static void n_SetAlignment_I (IntPtr jnienv, IntPtr native__this, int alignment)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetAlignment (alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setAlignment' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAlignment", "(I)V", "GetSetAlignment_IHandler")]
		public virtual unsafe void SetAlignment (int alignment)
		{
			// "(I)V": one int, void.
			const string __id = "setAlignment.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (alignment);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setAsync.
		/// </summary>
		static Delegate cb_setAsync_Z;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SetAsync is overridden.
		/// </summary>
		static Delegate GetSetAsync_ZHandler ()
		{
			// _JniMarshal_PPZ_V: one boolean, no result.
			if (cb_setAsync_Z == null)
				cb_setAsync_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAsync_Z);
			return cb_setAsync_Z;
		}

		/// <summary>
		/// Java passes the mode flag.
		/// </summary>
		static void n_SetAsync_Z (IntPtr jnienv, IntPtr native__this, bool asyncMode)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetAsync (asyncMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setAsync' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAsync", "(Z)V", "GetSetAsync_ZHandler")]
		public virtual unsafe void SetAsync (bool asyncMode)
		{
			// "(Z)V": one boolean, void.
			const string __id = "setAsync.(Z)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (asyncMode);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setBypass.
		/// </summary>
		static Delegate cb_setBypass_Z;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when SetBypass is overridden.
		/// </summary>
		static Delegate GetSetBypass_ZHandler ()
		{
			// One boolean, int result.
			if (cb_setBypass_Z == null)
				cb_setBypass_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetBypass_Z);
			return cb_setBypass_Z;
		}

		/// <summary>
		/// Java passes the bypass flag.
		/// </summary>
		static int n_SetBypass_Z (IntPtr jnienv, IntPtr native__this, bool bBypassMode)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int.
			return __this.SetBypass (bBypassMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setBypass' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBypass", "(Z)I", "GetSetBypass_ZHandler")]
		public virtual unsafe int SetBypass (bool bBypassMode)
		{
			// "(Z)I": one boolean, int result.
			const string __id = "setBypass.(Z)I";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bBypassMode);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setCharSet(String).
		/// </summary>
		static Delegate cb_setCharSet_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetSetCharSet_Ljava_lang_String_Handler ()
		{
			// One string, no result.
			if (cb_setCharSet_Ljava_lang_String_ == null)
				cb_setCharSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharSet_Ljava_lang_String_);
			return cb_setCharSet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the charset name.
		/// </summary>
		static void n_SetCharSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charSet)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies it into a managed string.
			string charSet = JNIEnv.GetString (native_charSet, JniHandleOwnership.DoNotTransfer);
			// Calls the one-argument override.
			__this.SetCharSet (charSet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setCharSet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSet", "(Ljava/lang/String;)V", "GetSetCharSet_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCharSet (string charSet)
		{
			// "(Ljava/lang/String;)V": one string, void.
			const string __id = "setCharSet.(Ljava/lang/String;)V";
			// Java string for the charset name.
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charSet);
				// Void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

		/// <summary>
		/// Callback delegate for setCharSet(String, int).
		/// </summary>
		static Delegate cb_setCharSet_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetSetCharSet_Ljava_lang_String_IHandler ()
		{
			// _JniMarshal_PPLI_I: string and int, int result.
			if (cb_setCharSet_Ljava_lang_String_I == null)
				cb_setCharSet_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_SetCharSet_Ljava_lang_String_I);
			return cb_setCharSet_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java passes charset name and code page.
		/// </summary>
		static int n_SetCharSet_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_charSet, int iCodepage)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name.
			string charSet = JNIEnv.GetString (native_charSet, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument override, which returns an int unlike the one-argument one.
			return __this.SetCharSet (charSet, iCodepage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setCharSet' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setCharSet", "(Ljava/lang/String;I)I", "GetSetCharSet_Ljava_lang_String_IHandler")]
		public virtual unsafe int SetCharSet (string charSet, int iCodepage)
		{
			// "(Ljava/lang/String;I)I": string and int, int result.
			const string __id = "setCharSet.(Ljava/lang/String;I)I";
			// Java string for the charset name.
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_charSet);
				__args [1] = new JniArgumentValue (iCodepage);
				// Returns Java's int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

		/// <summary>
		/// Callback delegate for setCodepage.
		/// </summary>
		static Delegate cb_setCodepage_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SetCodepage is overridden.
		/// </summary>
		static Delegate GetSetCodepage_IHandler ()
		{
			// One int, int result.
			if (cb_setCodepage_I == null)
				cb_setCodepage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetCodepage_I);
			return cb_setCodepage_I;
		}

		/// <summary>
		/// Java passes the code page.
		/// </summary>
		static int n_SetCodepage_I (IntPtr jnienv, IntPtr native__this, int iCodepage)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int.
			return __this.SetCodepage (iCodepage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setCodepage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCodepage", "(I)I", "GetSetCodepage_IHandler")]
		public virtual unsafe int SetCodepage (int iCodepage)
		{
			// "(I)I": one int, int result.
			const string __id = "setCodepage.(I)I";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (iCodepage);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setCompress.
		/// </summary>
		static Delegate cb_setCompress_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when SetCompress is overridden.
		/// </summary>
		static Delegate GetSetCompress_IHandler ()
		{
			// One int, no result.
			if (cb_setCompress_I == null)
				cb_setCompress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCompress_I);
			return cb_setCompress_I;
		}

		/// <summary>
		/// Java passes the compress value.
		/// </summary>
		static void n_SetCompress_I (IntPtr jnienv, IntPtr native__this, int iCompress)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetCompress (iCompress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setCompress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCompress", "(I)V", "GetSetCompress_IHandler")]
		public virtual unsafe void SetCompress (int iCompress)
		{
			// "(I)V": one int, void.
			const string __id = "setCompress.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (iCompress);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setDPI.
		/// </summary>
		static Delegate cb_setDPI_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SetDPI is overridden.
		/// </summary>
		static Delegate GetSetDPI_IHandler ()
		{
			// One int, no result.
			if (cb_setDPI_I == null)
				cb_setDPI_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDPI_I);
			return cb_setDPI_I;
		}

		/// <summary>
		/// Java passes the dpi value.
		/// </summary>
		static void n_SetDPI_I (IntPtr jnienv, IntPtr native__this, int dpi)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetDPI (dpi);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setDPI' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDPI", "(I)V", "GetSetDPI_IHandler")]
		public virtual unsafe void SetDPI (int dpi)
		{
			// "(I)V": one int, void.
			const string __id = "setDPI.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dpi);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setDithering.
		/// </summary>
		static Delegate cb_setDithering_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when SetDithering is overridden.
		/// </summary>
		static Delegate GetSetDithering_IHandler ()
		{
			// One int, no result.
			if (cb_setDithering_I == null)
				cb_setDithering_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDithering_I);
			return cb_setDithering_I;
		}

		/// <summary>
		/// Java passes the dither value.
		/// </summary>
		static void n_SetDithering_I (IntPtr jnienv, IntPtr native__this, int iDither)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetDithering (iDither);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setDithering' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDithering", "(I)V", "GetSetDithering_IHandler")]
		public virtual unsafe void SetDithering (int iDither)
		{
			// "(I)V": one int, void.
			const string __id = "setDithering.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (iDither);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setLabel(int, int).
		/// </summary>
		static Delegate cb_setLabel_II;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation for this overload.
		/// </summary>
		static Delegate GetSetLabel_IIHandler ()
		{
			// _JniMarshal_PPII_I: two ints, int result.
			if (cb_setLabel_II == null)
				cb_setLabel_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetLabel_II);
			return cb_setLabel_II;
		}

		/// <summary>
		/// Java passes width and height.
		/// </summary>
		static int n_SetLabel_II (IntPtr jnienv, IntPtr native__this, int printWidth, int printHeight)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument override.
			return __this.SetLabel (printWidth, printHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setLabel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setLabel", "(II)I", "GetSetLabel_IIHandler")]
		public virtual unsafe int SetLabel (int printWidth, int printHeight)
		{
			// "(II)I": two ints, int result.
			const string __id = "setLabel.(II)I";
			// Two slots, width before height.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (printWidth);
			__args [1] = new JniArgumentValue (printHeight);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setLabel(int, int, int).
		/// </summary>
		static Delegate cb_setLabel_III;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetSetLabel_IIIHandler ()
		{
			// _JniMarshal_PPIII_I: three ints, int result.
			if (cb_setLabel_III == null)
				cb_setLabel_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetLabel_III);
			return cb_setLabel_III;
		}

		/// <summary>
		/// Java passes width, height and compress.
		/// </summary>
		static int n_SetLabel_III (IntPtr jnienv, IntPtr native__this, int printWidth, int printHeight, int iCompress)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the three-argument override.
			return __this.SetLabel (printWidth, printHeight, iCompress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setLabel' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setLabel", "(III)I", "GetSetLabel_IIIHandler")]
		public virtual unsafe int SetLabel (int printWidth, int printHeight, int iCompress)
		{
			// "(III)I": three ints, int result.
			const string __id = "setLabel.(III)I";
			// Three slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (printWidth);
			__args [1] = new JniArgumentValue (printHeight);
			// Compress goes last.
			__args [2] = new JniArgumentValue (iCompress);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setPageMode.
		/// </summary>
		static Delegate cb_setPageMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SetPageMode is overridden.
		/// </summary>
		static Delegate GetSetPageMode_ZHandler ()
		{
			// One boolean, no result.
			if (cb_setPageMode_Z == null)
				cb_setPageMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPageMode_Z);
			return cb_setPageMode_Z;
		}

		/// <summary>
		/// Java passes the page-mode flag.
		/// </summary>
		static void n_SetPageMode_Z (IntPtr jnienv, IntPtr native__this, bool pagemode)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetPageMode (pagemode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setPageMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPageMode", "(Z)V", "GetSetPageMode_ZHandler")]
		public virtual unsafe void SetPageMode (bool pagemode)
		{
			// "(Z)V": one boolean, void.
			const string __id = "setPageMode.(Z)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pagemode);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setPrintDirection.
		/// </summary>
		static Delegate cb_setPrintDirection_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when SetPrintDirection is overridden.
		/// </summary>
		static Delegate GetSetPrintDirection_IHandler ()
		{
			// One int, no result.
			if (cb_setPrintDirection_I == null)
				cb_setPrintDirection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrintDirection_I);
			return cb_setPrintDirection_I;
		}

		/// <summary>
		/// Java passes the direction.
		/// </summary>
		static void n_SetPrintDirection_I (IntPtr jnienv, IntPtr native__this, int direction)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetPrintDirection (direction);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setPrintDirection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPrintDirection", "(I)V", "GetSetPrintDirection_IHandler")]
		public virtual unsafe void SetPrintDirection (int direction)
		{
			// "(I)V": one int, void.
			const string __id = "setPrintDirection.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (direction);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setPrinterInfo.
		/// </summary>
		static Delegate cb_setPrinterInfo_arrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SetPrinterInfo is overridden.
		/// </summary>
		static Delegate GetSetPrinterInfo_arrayBIHandler ()
		{
			// _JniMarshal_PPLI_I: array reference and int, int result.
			if (cb_setPrinterInfo_arrayBI == null)
				cb_setPrinterInfo_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_SetPrinterInfo_arrayBI);
			return cb_setPrinterInfo_arrayBI;
		}

		/// <summary>
		/// Java passes the buffer and its length.
		/// </summary>
		static int n_SetPrinterInfo_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_ucToPrinter, int wLength)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the buffer into a managed array.
			byte[] ucToPrinter = (byte[]) JNIEnv.GetArray (native_ucToPrinter, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the override with the length unchanged.
			int __ret = __this.SetPrinterInfo (ucToPrinter, wLength);
			// Buffer changes made by the override are written back.
			if (ucToPrinter != null)
				JNIEnv.CopyArray (ucToPrinter, native_ucToPrinter);
			// Returns the override's int.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setPrinterInfo' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("setPrinterInfo", "([BI)I", "GetSetPrinterInfo_arrayBIHandler")]
		public virtual unsafe int SetPrinterInfo (byte[] ucToPrinter, int wLength)
		{
			// "([BI)I": byte array and int, int result.
			const string __id = "setPrinterInfo.([BI)I";
			// Copies ucToPrinter into a Java array.
			IntPtr native_ucToPrinter = JNIEnv.NewArray (ucToPrinter);
			try {
				// Two slots, array first.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ucToPrinter);
				__args [1] = new JniArgumentValue (wLength);
				// Java runs before the copy-back.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Null buffer: nothing to copy or free.
				if (ucToPrinter != null) {
					// Copies the Java array back into ucToPrinter.
					JNIEnv.CopyArray (native_ucToPrinter, ucToPrinter);
					// Frees the Java array.
					JNIEnv.DeleteLocalRef (native_ucToPrinter);
				}
				// Keeps ucToPrinter alive across the call.
				GC.KeepAlive (ucToPrinter);
			}
		}

		/// <summary>
		/// Callback delegate for setPrintingArea(int).
		/// </summary>
		static Delegate cb_setPrintingArea_I;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete so the obsolete SetPrintingArea(int) can be referenced inside without a
		/// warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetPrintingArea_IHandler ()
		{
			// One int, no result.
			if (cb_setPrintingArea_I == null)
				cb_setPrintingArea_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrintingArea_I);
			return cb_setPrintingArea_I;
		}

		/// <summary>
		/// Obsolete for the same reason as its handler.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetPrintingArea_I (IntPtr jnienv, IntPtr native__this, int pageHeight)
		{
			// Finds the managed peer.
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the one-argument override.
			__this.SetPrintingArea (pageHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setPrintingArea' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPrintingArea", "(I)V", "GetSetPrintingArea_IHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void SetPrintingArea (int pageHeight)
		{
			// "(I)V": one int, void; the two-argument overload is not obsolete.
			const string __id = "setPrintingArea.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pageHeight);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setPrintingArea(int, int).
		/// </summary>
		static Delegate cb_setPrintingArea_II;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when this overload is overridden.
		/// </summary>
		static Delegate GetSetPrintingArea_IIHandler ()
		{
			// Two ints, no result.
			if (cb_setPrintingArea_II == null)
				cb_setPrintingArea_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPrintingArea_II);
			return cb_setPrintingArea_II;
		}

		/// <summary>
		/// Java passes width and height.
		/// </summary>
		static void n_SetPrintingArea_II (IntPtr jnienv, IntPtr native__this, int pageWidth, int pageHeight)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument override.
			__this.SetPrintingArea (pageWidth, pageHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setPrintingArea' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPrintingArea", "(II)V", "GetSetPrintingArea_IIHandler")]
		public virtual unsafe void SetPrintingArea (int pageWidth, int pageHeight)
		{
			// "(II)V": two ints, void.
			const string __id = "setPrintingArea.(II)V";
			// Two slots, width before height.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (pageWidth);
			__args [1] = new JniArgumentValue (pageHeight);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setReadSizePosition.
		/// </summary>
		static Delegate cb_setReadSizePosition_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SetReadSizePosition is overridden.
		/// </summary>
		static Delegate GetSetReadSizePosition_IZHandler ()
		{
			// _JniMarshal_PPIZ_I: int and boolean, int result.
			if (cb_setReadSizePosition_IZ == null)
				cb_setReadSizePosition_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_SetReadSizePosition_IZ);
			return cb_setReadSizePosition_IZ;
		}

		/// <summary>
		/// Java passes position and the two-byte flag.
		/// </summary>
		static int n_SetReadSizePosition_IZ (IntPtr jnienv, IntPtr native__this, int iPosition, bool bTwoBytes)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int.
			return __this.SetReadSizePosition (iPosition, bTwoBytes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setReadSizePosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setReadSizePosition", "(IZ)I", "GetSetReadSizePosition_IZHandler")]
		public virtual unsafe int SetReadSizePosition (int iPosition, bool bTwoBytes)
		{
			// "(IZ)I": int and boolean, int result.
			const string __id = "setReadSizePosition.(IZ)I";
			// Two slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (iPosition);
			__args [1] = new JniArgumentValue (bTwoBytes);
			// Returns Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setRelativeHorizontal.
		/// </summary>
		static Delegate cb_setRelativeHorizontal_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when SetRelativeHorizontal is overridden.
		/// </summary>
		static Delegate GetSetRelativeHorizontal_IHandler ()
		{
			// One int, no result.
			if (cb_setRelativeHorizontal_I == null)
				cb_setRelativeHorizontal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRelativeHorizontal_I);
			return cb_setRelativeHorizontal_I;
		}

		/// <summary>
		/// Java passes the relative position.
		/// </summary>
		static void n_SetRelativeHorizontal_I (IntPtr jnienv, IntPtr native__this, int relativePosition)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetRelativeHorizontal (relativePosition);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setRelativeHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRelativeHorizontal", "(I)V", "GetSetRelativeHorizontal_IHandler")]
		public virtual unsafe void SetRelativeHorizontal (int relativePosition)
		{
			// "(I)V": one int, void.
			const string __id = "setRelativeHorizontal.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (relativePosition);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setRelativeVertical.
		/// </summary>
		static Delegate cb_setRelativeVertical_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SetRelativeVertical is overridden.
		/// </summary>
		static Delegate GetSetRelativeVertical_IHandler ()
		{
			// One int, no result.
			if (cb_setRelativeVertical_I == null)
				cb_setRelativeVertical_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRelativeVertical_I);
			return cb_setRelativeVertical_I;
		}

		/// <summary>
		/// Java passes the relative position.
		/// </summary>
		static void n_SetRelativeVertical_I (IntPtr jnienv, IntPtr native__this, int relativePosition)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetRelativeVertical (relativePosition);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setRelativeVertical' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRelativeVertical", "(I)V", "GetSetRelativeVertical_IHandler")]
		public virtual unsafe void SetRelativeVertical (int relativePosition)
		{
			// "(I)V": one int, void.
			const string __id = "setRelativeVertical.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (relativePosition);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setText.
		/// </summary>
		static Delegate cb_setText_II;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when SetText is overridden.
		/// </summary>
		static Delegate GetSetText_IIHandler ()
		{
			// Two ints, no result.
			if (cb_setText_II == null)
				cb_setText_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetText_II);
			return cb_setText_II;
		}

		/// <summary>
		/// Java passes text size first, then attribute.
		/// </summary>
		static void n_SetText_II (IntPtr jnienv, IntPtr native__this, int textSize, int attribute)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override in the same order.
			__this.SetText (textSize, attribute);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setText' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setText", "(II)V", "GetSetText_IIHandler")]
		public virtual unsafe void SetText (int textSize, int attribute)
		{
			// "(II)V": two ints, void.
			const string __id = "setText.(II)V";
			// Two slots: text size then attribute, the reverse of printText's order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (textSize);
			__args [1] = new JniArgumentValue (attribute);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setUTF8Mode.
		/// </summary>
		static Delegate cb_setUTF8Mode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when SetUTF8Mode is overridden.
		/// </summary>
		static Delegate GetSetUTF8Mode_Ljava_lang_String_Handler ()
		{
			// One string, no result.
			if (cb_setUTF8Mode_Ljava_lang_String_ == null)
				cb_setUTF8Mode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUTF8Mode_Ljava_lang_String_);
			return cb_setUTF8Mode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the charset name.
		/// </summary>
		static void n_SetUTF8Mode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charSet)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies it into a managed string.
			string charSet = JNIEnv.GetString (native_charSet, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetUTF8Mode (charSet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setUTF8Mode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUTF8Mode", "(Ljava/lang/String;)V", "GetSetUTF8Mode_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUTF8Mode (string charSet)
		{
			// "(Ljava/lang/String;)V": one string, void.
			const string __id = "setUTF8Mode.(Ljava/lang/String;)V";
			// Java string for the charset name.
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charSet);
				// Void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string.
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

		/// <summary>
		/// Callback delegate for setWeb.
		/// </summary>
		static Delegate cb_setWeb_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name when SetWeb is overridden.
		/// </summary>
		static Delegate GetSetWeb_IHandler ()
		{
			// One int, no result.
			if (cb_setWeb_I == null)
				cb_setWeb_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWeb_I);
			return cb_setWeb_I;
		}

		/// <summary>
		/// Java passes the value.
		/// </summary>
		static void n_SetWeb_I (IntPtr jnienv, IntPtr native__this, int iWeb)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the override.
			__this.SetWeb (iWeb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setWeb' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setWeb", "(I)V", "GetSetWeb_IHandler")]
		public virtual unsafe void SetWeb (int iWeb)
		{
			// "(I)V": one int, void.
			const string __id = "setWeb.(I)V";
			// One slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (iWeb);
			// Void invoke.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for status.
		/// </summary>
		static Delegate cb_status;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native implementation when Status is overridden.
		/// </summary>
		static Delegate GetStatusHandler ()
		{
			// Parameterless, int-returning shape.
			if (cb_status == null)
				cb_status = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Status);
			return cb_status;
		}

		/// <summary>
		/// Runs the override for a Java caller.
		/// </summary>
		static int n_Status (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.ESCPOSPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns its int.
			return __this.Status ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='status' and count(parameter)=0]"
		[Register ("status", "()I", "GetStatusHandler")]
		public virtual unsafe int Status ()
		{
			// "()I": no arguments, int result.
			const string __id = "status.()I";
			// Calls Java status on this instance and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}
}
