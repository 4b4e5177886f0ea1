/*
 * Exposes a Java printer class to managed code through JNI, with one managed member per Java
 * method for printing, status polling, exchanging printer info and raw byte I/O. Each public
 * method packs its arguments into JniArgumentValue slots, turns strings and byte arrays into Java
 * local references, and invokes the Java method by its name-and-signature key through the shared
 * _members table. Byte arrays are copied back afterwards, so anything Java wrote into them reaches
 * the caller's array. Each method also has a static n_ callback and a lazily cached delegate,
 * named in its Register attribute, through which Java can call a managed subclass override. An
 * instance must have its Java peer attached by a constructor before any method is used, because
 * every call dispatches through that peer's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Jpos.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']"
	[global::Android.Runtime.Register("com/telrador/jpos/printer/CPCLPrinter", DoNotGenerateAcw=true)]
	public class CPCLPrinter : global::Com.Telrador.Jpos.Command.CPCL {
		/// <summary>
		/// Raw JNI class handle for the Java class, read from the shared _members table. It is
		/// internal, so other types in the same assembly can reach the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base peer machinery this class's member table, so method IDs are looked up on
		/// the Java class named in _members rather than on the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this binding level reports as its threshold, taken from the same
		/// _members entry as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class. _members was built with
		/// typeof(CPCLPrinter), so this is CPCLPrinter even when the instance is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one. transfer says whether this
		/// peer takes over the given reference.
		/// </summary>
		protected CPCLPrinter(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getEmulation. It is built on the first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_getEmulation;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate named in the Register attribute of Emulation, creating it on the
		/// first call. Two first calls that race can each build a delegate; either one wraps the
		/// same n_GetEmulation.
		/// </summary>
		static Delegate GetGetEmulationHandler ()
		{
			if (cb_getEmulation == null)
				cb_getEmulation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEmulation);
			return cb_getEmulation;
		}

		/// <summary>
		/// Entry point when Java calls getEmulation on an object whose managed type overrides
		/// Emulation. It resolves the managed peer from native__this, then reads the property so
		/// that the override runs.
		/// </summary>
		static int n_GetEmulation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame, so the
			// peer lookup must not take ownership of it.
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Emulation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Emulation value as reported by the Java object. It is virtual, so a subclass can
		/// override it and be reached from Java through GetGetEmulationHandler.
		/// </summary>
		public virtual unsafe int Emulation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='getEmulation' and count(parameter)=0]"
			[Register ("getEmulation", "()I", "GetGetEmulationHandler")]
			get {
				const string __id = "getEmulation.()I";
				
				// With no arguments, null is passed instead of an argument buffer. The call
				// dispatches virtually, so a Java subclass override of getEmulation also applies.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same caching pattern as cb_getEmulation, applied to getModel.
		/// </summary>
		static Delegate cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership and reads Model, so a managed
		/// override answers Java callers.
		/// </summary>
		static int n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Model;
		}
#pragma warning restore 0169

		public virtual unsafe int Model {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='getModel' and count(parameter)=0]"
			[Register ("getModel", "()I", "GetGetModelHandler")]
			get {
				const string __id = "getModel.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument getPrinterInfo callback.
		/// </summary>
		static Delegate cb_getPrinterInfo_arrayBIarrayB;
#pragma warning disable 0169
		static Delegate GetGetPrinterInfo_arrayBIarrayBHandler ()
		{
			if (cb_getPrinterInfo_arrayBIarrayB == null)
				cb_getPrinterInfo_arrayBIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int>) n_GetPrinterInfo_arrayBIarrayB);
			return cb_getPrinterInfo_arrayBIarrayB;
		}

		/// <summary>
		/// Java-to-managed path for getPrinterInfo. Both Java arrays are copied into fresh managed
		/// arrays and the managed GetPrinterInfo runs on them. Both arrays are then copied back
		/// into the Java arrays, so bytes the override wrote, such as a response in ucFromResponse,
		/// are visible to the Java caller. The null checks show a Java null can arrive as a managed
		/// null; the override then receives it despite the non-nullable parameter type, and no
		/// copy-back happens.
		/// </summary>
		static int n_GetPrinterInfo_arrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ucToPrinter, int wLength, IntPtr native_ucFromResponse)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer applies here too: the Java arrays belong to the caller, and only their
			// contents are copied.
			byte[]? ucToPrinter = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ucToPrinter, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ucFromResponse = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ucFromResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetPrinterInfo (ucToPrinter!, wLength, ucFromResponse!);
			if (ucToPrinter != null)
				global::Android.Runtime.JNIEnv.CopyArray (ucToPrinter, native_ucToPrinter);
			if (ucFromResponse != null)
				global::Android.Runtime.JNIEnv.CopyArray (ucFromResponse, native_ucFromResponse);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='getPrinterInfo' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("getPrinterInfo", "([BI[B)I", "GetGetPrinterInfo_arrayBIarrayBHandler")]
		public virtual unsafe int GetPrinterInfo (byte[] ucToPrinter, int wLength, byte[] ucFromResponse)
		{
			const string __id = "getPrinterInfo.([BI[B)I";
			// Both arrays are copied into new Java arrays before the call. These local references
			// are released in the finally block.
			IntPtr native_ucToPrinter = JNIEnv.NewArray (ucToPrinter);
			IntPtr native_ucFromResponse = JNIEnv.NewArray (ucFromResponse);
			try {
				// stackalloc holds the three arguments on the stack for this call only, so nothing
				// is allocated on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ucToPrinter);
				__args [1] = new JniArgumentValue (wLength);
				__args [2] = new JniArgumentValue (native_ucFromResponse);
				// The result is returned only after the finally block has copied the arrays back,
				// so the caller sees both the int and the filled buffers together.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies the Java arrays back into the caller's arrays, so a response that Java
				// wrote into ucFromResponse reaches managed code; ucToPrinter is copied back too.
				// For example, a 16-byte ucFromResponse filled by Java is copied into the same
				// 16-byte managed array. Each local reference is then deleted so repeated calls do
				// not pile up references.
				if (ucToPrinter != null) {
					JNIEnv.CopyArray (native_ucToPrinter, ucToPrinter);
					JNIEnv.DeleteLocalRef (native_ucToPrinter);
				}
				if (ucFromResponse != null) {
					JNIEnv.CopyArray (native_ucFromResponse, ucFromResponse);
					JNIEnv.DeleteLocalRef (native_ucFromResponse);
				}
				// Keeps both managed arrays reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (ucToPrinter);
				GC.KeepAlive (ucFromResponse);
			}
		}

		/// <summary>
		/// Cached delegate for printForm(boolean).
		/// </summary>
		static Delegate cb_printForm_Z;
#pragma warning disable 0169
		static Delegate GetPrintForm_ZHandler ()
		{
			if (cb_printForm_Z == null)
				cb_printForm_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_PrintForm_Z);
			return cb_printForm_Z;
		}

		/// <summary>
		/// Java-to-managed path. The boolean argument arrives already as bool and is passed
		/// straight to the managed PrintForm.
		/// </summary>
		static int n_PrintForm_Z (IntPtr jnienv, IntPtr native__this, bool bCheckResult)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintForm (bCheckResult);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printForm' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("printForm", "(Z)I", "GetPrintForm_ZHandler")]
		public virtual unsafe int PrintForm (bool bCheckResult)
		{
			const string __id = "printForm.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bCheckResult);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the seven-argument printGS1 callback.
		/// </summary>
		static Delegate cb_printGS1_ILjava_lang_String_IIIILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintGS1_ILjava_lang_String_IIIILjava_lang_String_Handler ()
		{
			if (cb_printGS1_ILjava_lang_String_IIIILjava_lang_String_ == null)
				cb_printGS1_ILjava_lang_String_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, int, int, IntPtr, int>) n_PrintGS1_ILjava_lang_String_IIIILjava_lang_String_);
			return cb_printGS1_ILjava_lang_String_IIIILjava_lang_String_;
		}

		/// <summary>
		/// Converts the two Java strings to managed strings without taking ownership of their
		/// references. It then forwards all seven values, in the same order, to the managed
		/// PrintGS1.
		/// </summary>
		static int n_PrintGS1_ILjava_lang_String_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int rotation, IntPtr native_barcodeSymbology, int unitWidth, int unitHeight, int printX, int printY, IntPtr native_barData)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? barcodeSymbology = global::Android.Runtime.JNIEnv.GetString (native_barcodeSymbology, JniHandleOwnership.DoNotTransfer)!;
			string? barData = global::Android.Runtime.JNIEnv.GetString (native_barData, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PrintGS1 (rotation, barcodeSymbology, unitWidth, unitHeight, printX, printY, barData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printGS1' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
		[Register ("printGS1", "(ILjava/lang/String;IIIILjava/lang/String;)I", "GetPrintGS1_ILjava_lang_String_IIIILjava_lang_String_Handler")]
		public virtual unsafe int PrintGS1 (int rotation, string barcodeSymbology, int unitWidth, int unitHeight, int printX, int printY, string barData)
		{
			// The signature order is int rotation, String barcodeSymbology, four ints (unitWidth,
			// unitHeight, printX, printY), then String barData, returning int. The __args indices
			// 0 to 6 must match this order exactly, because a mismatch would be read as the wrong
			// JNI value kind.
			const string __id = "printGS1.(ILjava/lang/String;IIIILjava/lang/String;)I";
			// Each string becomes a new Java string local reference. Both are deleted in finally,
			// whether the call returns or throws.
			IntPtr native_barcodeSymbology = JNIEnv.NewString (barcodeSymbology);
			IntPtr native_barData = JNIEnv.NewString (barData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (rotation);
				__args [1] = new JniArgumentValue (native_barcodeSymbology);
				__args [2] = new JniArgumentValue (unitWidth);
				__args [3] = new JniArgumentValue (unitHeight);
				__args [4] = new JniArgumentValue (printX);
				__args [5] = new JniArgumentValue (printY);
				__args [6] = new JniArgumentValue (native_barData);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_barcodeSymbology);
				JNIEnv.DeleteLocalRef (native_barData);
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless printerCheck overload. It is kept apart from
		/// cb_printerCheck_I because the two overloads have different signatures.
		/// </summary>
		static Delegate cb_printerCheck;
#pragma warning disable 0169
		static Delegate GetPrinterCheckHandler ()
		{
			if (cb_printerCheck == null)
				cb_printerCheck = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PrinterCheck);
			return cb_printerCheck;
		}

		/// <summary>
		/// Forwards to the parameterless managed PrinterCheck, so an override answers Java callers.
		/// </summary>
		static int n_PrinterCheck (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterCheck ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printerCheck' and count(parameter)=0]"
		[Register ("printerCheck", "()I", "GetPrinterCheckHandler")]
		public virtual unsafe int PrinterCheck ()
		{
			const string __id = "printerCheck.()I";
			
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for printerCheck(int).
		/// </summary>
		static Delegate cb_printerCheck_I;
#pragma warning disable 0169
		static Delegate GetPrinterCheck_IHandler ()
		{
			if (cb_printerCheck_I == null)
				cb_printerCheck_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PrinterCheck_I);
			return cb_printerCheck_I;
		}

		/// <summary>
		/// Passes the Java int timeout unchanged to the managed overload.
		/// </summary>
		static int n_PrinterCheck_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterCheck (timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printerCheck' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printerCheck", "(I)I", "GetPrinterCheck_IHandler")]
		public virtual unsafe int PrinterCheck (int timeout)
		{
			const string __id = "printerCheck.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the parameterless printerResults overload.
		/// </summary>
		static Delegate cb_printerResults;
#pragma warning disable 0169
		static Delegate GetPrinterResultsHandler ()
		{
			if (cb_printerResults == null)
				cb_printerResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PrinterResults);
			return cb_printerResults;
		}

		/// <summary>
		/// Forwards to the parameterless managed PrinterResults, so an override answers Java
		/// callers.
		/// </summary>
		static int n_PrinterResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterResults ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printerResults' and count(parameter)=0]"
		[Register ("printerResults", "()I", "GetPrinterResultsHandler")]
		public virtual unsafe int PrinterResults ()
		{
			const string __id = "printerResults.()I";
			
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for printerResults(int).
		/// </summary>
		static Delegate cb_printerResults_I;
#pragma warning disable 0169
		static Delegate GetPrinterResults_IHandler ()
		{
			if (cb_printerResults_I == null)
				cb_printerResults_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PrinterResults_I);
			return cb_printerResults_I;
		}

		/// <summary>
		/// Passes the Java int timeout unchanged to the managed overload.
		/// </summary>
		static int n_PrinterResults_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterResults (timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printerResults' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printerResults", "(I)I", "GetPrinterResults_IHandler")]
		public virtual unsafe int PrinterResults (int timeout)
		{
			const string __id = "printerResults.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for receiveByte(byte[]).
		/// </summary>
		static Delegate cb_receiveByte_arrayB;
#pragma warning disable 0169
		static Delegate GetReceiveByte_arrayBHandler ()
		{
			if (cb_receiveByte_arrayB == null)
				cb_receiveByte_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReceiveByte_arrayB);
			return cb_receiveByte_arrayB;
		}

		/// <summary>
		/// Copies the Java buffer into a managed array and lets the managed ReceiveByte fill it. It
		/// then copies the array back, so the Java caller sees the received bytes.
		/// </summary>
		static int n_ReceiveByte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBuffer)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? dataBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_dataBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReceiveByte (dataBuffer!);
			if (dataBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='receiveByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("receiveByte", "([B)I", "GetReceiveByte_arrayBHandler")]
		public virtual unsafe int ReceiveByte (byte[] dataBuffer)
		{
			const string __id = "receiveByte.([B)I";
			// The caller's buffer contents are copied into a new Java array of the same length.
			// Java writes received bytes into that copy, not into dataBuffer directly.
			IntPtr native_dataBuffer = JNIEnv.NewArray (dataBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataBuffer);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back is what delivers the received bytes into dataBuffer; without it,
				// the caller's array would keep its old contents. The whole array is copied back,
				// because the int result is not used to limit the copy.
				if (dataBuffer != null) {
					JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
					JNIEnv.DeleteLocalRef (native_dataBuffer);
				}
				GC.KeepAlive (dataBuffer);
			}
		}

		/// <summary>
		/// Cached delegate for sendByte(byte[]). It is built as an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_sendByte_arrayB;
#pragma warning disable 0169
		static Delegate GetSendByte_arrayBHandler ()
		{
			if (cb_sendByte_arrayB == null)
				cb_sendByte_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendByte_arrayB);
			return cb_sendByte_arrayB;
		}

		/// <summary>
		/// Forwards the buffer to the managed SendByte and copies it back afterwards, matching the
		/// other byte-array callbacks.
		/// </summary>
		static void n_SendByte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBuffer)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? dataBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_dataBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendByte (dataBuffer!);
			if (dataBuffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='sendByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendByte", "([B)V", "GetSendByte_arrayBHandler")]
		public virtual unsafe void SendByte (byte[] dataBuffer)
		{
			// ([B)V means one byte array and no result, so the void invoke is used.
			const string __id = "sendByte.([B)V";
			IntPtr native_dataBuffer = JNIEnv.NewArray (dataBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array back even though this is a send, so any change Java made
				// to the buffer shows up in dataBuffer. The local reference is then deleted.
				if (dataBuffer != null) {
					JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
					JNIEnv.DeleteLocalRef (native_dataBuffer);
				}
				GC.KeepAlive (dataBuffer);
			}
		}

		/// <summary>
		/// Cached delegate for the obsolete sendPrinter.
		/// </summary>
		static Delegate cb_sendPrinter;
#pragma warning disable 0169
		/// <summary>
		/// Carries the same Obsolete mark as SendPrinter, which this handler serves.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSendPrinterHandler ()
		{
			if (cb_sendPrinter == null)
				cb_sendPrinter = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendPrinter);
			return cb_sendPrinter;
		}

		/// <summary>
		/// Runs the managed SendPrinter for Java callers. It is marked obsolete like the method it
		/// forwards to.
		/// </summary>
		[global::System.Obsolete]
		static void n_SendPrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendPrinter ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='sendPrinter' and count(parameter)=0]"
		[Register ("sendPrinter", "()V", "GetSendPrinterHandler")]
		[global::System.Obsolete (@"deprecated")]
		public virtual unsafe void SendPrinter ()
		{
			// ()V means no parameters and no result. Callers of SendPrinter get an obsolete-member
			// warning because of the attribute above.
			const string __id = "sendPrinter.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for setPrinterInfo(byte[], int).
		/// </summary>
		static Delegate cb_setPrinterInfo_arrayBI;
#pragma warning disable 0169
		static Delegate GetSetPrinterInfo_arrayBIHandler ()
		{
			if (cb_setPrinterInfo_arrayBI == null)
				cb_setPrinterInfo_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_SetPrinterInfo_arrayBI);
			return cb_setPrinterInfo_arrayBI;
		}

		/// <summary>
		/// Copies the Java array in, runs the managed SetPrinterInfo with the same wLength, and
		/// then copies the array back.
		/// </summary>
		static int n_SetPrinterInfo_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_ucToPrinter, int wLength)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ucToPrinter = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ucToPrinter, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SetPrinterInfo (ucToPrinter!, wLength);
			if (ucToPrinter != null)
				global::Android.Runtime.JNIEnv.CopyArray (ucToPrinter, native_ucToPrinter);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='setPrinterInfo' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("setPrinterInfo", "([BI)I", "GetSetPrinterInfo_arrayBIHandler")]
		public virtual unsafe int SetPrinterInfo (byte[] ucToPrinter, int wLength)
		{
			const string __id = "setPrinterInfo.([BI)I";
			IntPtr native_ucToPrinter = JNIEnv.NewArray (ucToPrinter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ucToPrinter);
				__args [1] = new JniArgumentValue (wLength);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies back and deletes the local reference only when a managed array was
				// supplied.
				if (ucToPrinter != null) {
					JNIEnv.CopyArray (native_ucToPrinter, ucToPrinter);
					JNIEnv.DeleteLocalRef (native_ucToPrinter);
				}
				GC.KeepAlive (ucToPrinter);
			}
		}

		/// <summary>
		/// Cached delegate for status().
		/// </summary>
		static Delegate cb_status;
#pragma warning disable 0169
		static Delegate GetStatusHandler ()
		{
			if (cb_status == null)
				cb_status = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Status);
			return cb_status;
		}

		/// <summary>
		/// Forwards to the managed Status, so an override answers Java callers.
		/// </summary>
		static int n_Status (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Status ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='status' and count(parameter)=0]"
		[Register ("status", "()I", "GetStatusHandler")]
		public virtual unsafe int Status ()
		{
			const string __id = "status.()I";
			
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for write(byte[]).
		/// </summary>
		static Delegate cb_write_arrayB;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
			return cb_write_arrayB;
		}

		/// <summary>
		/// Same copy-in, call, copy-back flow as n_SendByte_arrayB, applied to the single-argument
		/// write.
		/// </summary>
		static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_arg0)
		{
			global::Com.Telrador.Jpos.Printer.CPCLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.CPCLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? arg0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_arg0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (arg0!);
			if (arg0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (arg0, native_arg0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		public virtual unsafe void Write (byte[] arg0)
		{
			// ([B)V means one byte array and a void result.
			const string __id = "write.([B)V";
			IntPtr native_arg0 = JNIEnv.NewArray (arg0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arg0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back any change Java made to the buffer, then releases the Java array.
				if (arg0 != null) {
					JNIEnv.CopyArray (native_arg0, arg0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
				GC.KeepAlive (arg0);
			}
		}

		/// <summary>
		/// Per-class JNI member table that resolves each name-and-signature key used above against
		/// the named Java class. It is static, so all instances share it. It is readonly and set
		/// during type initialization, before any member reads it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telrador/jpos/printer/CPCLPrinter", typeof (CPCLPrinter));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/constructor[@name='CPCLPrinter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CPCLPrinter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was handed IntPtr.Zero, so a non-zero Handle here means a Java peer is
			// already attached. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			
			try {
				// StartCreateInstance receives GetType(), so a managed subclass is paired with its
				// own Java class rather than always CPCLPrinter's. SetHandle then takes ownership
				// of the returned local reference. FinishCreateInstance runs the Java ()V
				// constructor on that object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/constructor[@name='CPCLPrinter' and count(parameter)=1 and parameter[1][@type='com.telrador.port.android.DeviceConnection']]"
		[Register (".ctor", "(Lcom/telrador/port/android/DeviceConnection;)V", "")]
		public unsafe CPCLPrinter (global::Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/telrador/port/android/DeviceConnection;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is passed to Java as a null reference. A non-null connection
				// is cast to Java.Lang.Object to reach its handle, so an IDeviceConnection
				// implementation that is not a Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps connection reachable until the Java constructor has received its handle.
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/constructor[@name='CPCLPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CPCLPrinter (string charset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a peer is already attached, this returns before charset is converted, so no
			// Java string is created in that case.
			if (Handle != IntPtr.Zero)
				return;

			// charset is turned into a Java string local reference. It is deleted in finally after
			// the Java constructor has run.
			IntPtr native_charset = JNIEnv.NewString (charset);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charset);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='CPCLPrinter']/constructor[@name='CPCLPrinter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telrador.port.android.DeviceConnection']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/telrador/port/android/DeviceConnection;)V", "")]
		public unsafe CPCLPrinter (string charset, global::Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Combines the two single-argument constructors. It has the same early return, then
			// puts charset in slot 0 and connection in slot 1, matching the JNI signature order.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_charset = JNIEnv.NewString (charset);
			const string __id = "(Ljava/lang/String;Lcom/telrador/port/android/DeviceConnection;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_charset);
				// The null and cast rules for connection are the same as in the connection-only
				// constructor.
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes the charset string and keeps connection reachable until construction has
				// finished.
				JNIEnv.DeleteLocalRef (native_charset);
				global::System.GC.KeepAlive (connection);
			}
		}
	}
}
