/*
 * Wraps a Java CPCL object so managed code can call its methods through JNI, and lets Java calls
 * reach methods that a managed subclass overrides. Each Java method shows up as three members: a
 * virtual method that packs its arguments into a stack-allocated JniArgumentValue array and
 * invokes the Java method by name and signature through the shared _members table; an n_ method
 * that Java enters when a managed subclass overrides that method; and a Get...Handler method that
 * lazily builds and caches the delegate for that n_ method in a cb_ field. Strings and byte arrays
 * become JNI local references before each call and are released in finally blocks, so they are
 * freed even when the Java side throws. Two protected properties read and write Java instance
 * fields directly instead of going through Java methods. Every instance call needs a valid Handle,
 * which one of the two constructors sets up.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Jpos.Command {
	/// <summary>
	/// DoNotGenerateAcw=true: the Java class com/telrador/jpos/command/CPCL already exists in the
	/// bound jar, so no Java wrapper class is produced for this type. Only managed subclasses get
	/// one.
	/// </summary>
	[global::Android.Runtime.Register ("com/telrador/jpos/command/CPCL", DoNotGenerateAcw=true)]
	public class CPCL : global::Java.Lang.Object {

		static Delegate cb_getBuffer;
		static Delegate cb_clearBuffer;
		static Delegate cb_concatText_IIILjava_lang_String_;
		static Delegate cb_inverseLine_IIIII;
		static Delegate cb_multiLineData_Ljava_lang_String_;
		static Delegate cb_multiLineText_IIIII;
		/// <summary>
		/// The four printAndroidFont fields here cover the void overloads that take a Typeface;
		/// they differ only in how many boolean style flags (three, two, one, none) come before the
		/// string.
		/// </summary>
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII;
		/// <summary>
		/// These four fields cover the int-returning printAndroidFont overloads that take printX
		/// and printY first; as with the void group, they differ by the count of boolean flags.
		/// </summary>
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
		/// <summary>
		/// The last two printAndroidFont fields cover the overloads without a Typeface: one returns
		/// an int and takes coordinates first, the other returns nothing and takes the string
		/// first.
		/// </summary>
		static Delegate cb_printAndroidFont_IILjava_lang_String_II;
		static Delegate cb_printAndroidFont_Ljava_lang_String_IIII;
		static Delegate cb_printBitmap_Landroid_graphics_Bitmap_II;
		static Delegate cb_printBitmap_Ljava_lang_String_II;
		static Delegate cb_printBox_IIIII;
		static Delegate cb_printCPCL2DBarCode_ILjava_lang_String_IIIIIILjava_lang_String_;
		static Delegate cb_printCPCLBarcode_ILjava_lang_String_IIIIILjava_lang_String_I;
		static Delegate cb_printCPCLImage_Ljava_lang_String_II;
		static Delegate cb_printCPCLText_IIIIILjava_lang_String_I;
		static Delegate cb_printEllipse_IIIII;
		static Delegate cb_printForm;
		/// <summary>
		/// Three delegates serve the printGraphic family: the byte[] forms need the array copied in
		/// both directions, while the four-int printGraphicC form passes only numbers.
		/// </summary>
		static Delegate cb_printGraphic_IIIIarrayB;
		static Delegate cb_printGraphicC_IIII;
		static Delegate cb_printGraphicC_IIIIarrayB;
		static Delegate cb_printGraphicZ_IIIII;
		static Delegate cb_printLine_IIIII;
		static Delegate cb_resetCPCLBarcode;
		static Delegate cb_resetConcat;
		static Delegate cb_resetCountry;
		static Delegate cb_resetMagnify;
		static Delegate cb_resetMultiLine;
		static Delegate cb_setCPCLBarcode_III;
		static Delegate cb_setCharSet_Ljava_lang_String_;
		static Delegate cb_setConcat_III;
		static Delegate cb_setContrast_I;
		static Delegate cb_setCountry_Ljava_lang_String_;
		static Delegate cb_setDataCharSet_Ljava_lang_String_;
		/// <summary>
		/// One delegate per setForm overload, for five, six and seven int parameters; the JNI
		/// signature alone tells them apart, so each needs its own cache field.
		/// </summary>
		static Delegate cb_setForm_IIIII;
		static Delegate cb_setForm_IIIIII;
		static Delegate cb_setForm_IIIIIII;
		/// <summary>
		/// These two back methods marked obsolete; their delegates are still built and used in the
		/// same way when a subclass overrides them.
		/// </summary>
		static Delegate cb_setFormMode;
		static Delegate cb_setJournalMode;
		static Delegate cb_setJustification_I;
		static Delegate cb_setMagnify_II;
		static Delegate cb_setMeasure_I;
		static Delegate cb_setMedia_I;
		static Delegate cb_setMultiLine_I;
		static Delegate cb_setPageWidth_I;
		static Delegate cb_setPattern_I;
		static Delegate cb_setSpeed_I;
		static Delegate cb_setTone_I;
		/// <summary>
		/// Two userString overloads, with and without the trailing boolean, each get their own
		/// delegate.
		/// </summary>
		static Delegate cb_userString_Ljava_lang_String_;
		static Delegate cb_userString_Ljava_lang_String_Z;

		/// <summary>
		/// Reads and writes the Java instance field charSet directly through its field ID, so it
		/// does not pass through whatever setCharSet does on the Java side. Being protected, it is
		/// only reachable from subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("charSet")]
		protected string? CharSet {
			get {
				// GetObjectValue returns a fresh local reference; TransferLocalRef makes GetString
				// delete it after copying the characters, so repeated reads do not pile up local
				// references. A null Java field yields a null managed string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("charSet.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString builds a Java string as a local reference, IntPtr.Zero for a null
				// value. Once stored, the field holds its own strong reference, so the local one
				// can be deleted in finally whether or not SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("charSet.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Protected access to the Java field requestQueue, again read and written through the
		/// field ID rather than through any Java method.
		/// </summary>
		[global::Android.Runtime.Register ("requestQueue")]
		protected global::Com.Telrador.Jpos.Request.RequestQueue? RequestQueue {
			get {
				// GetObject takes ownership of the local reference returned by GetObjectValue and
				// hands back the already registered managed peer for that Java object if there is
				// one, otherwise a new wrapper; a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Request.RequestQueue> (_members.InstanceFields.GetObjectValue ("requestQueue.Lcom/telrador/jpos/request/RequestQueue;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle creates a new local reference to the value's Java object, or
				// IntPtr.Zero for null, so assigning null clears the Java field. The local
				// reference is freed in finally because the field keeps its own.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("requestQueue.Lcom/telrador/jpos/request/RequestQueue;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class object held by _members; the same handle is returned for
		/// every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// the wrapper takes over javaReference or must leave it to the caller.
		/// </summary>
		protected CPCL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared table of cached class, method and field IDs, keyed by strings such as
		/// "printBox.(IIIII)V". Every call in this class goes through it, so a name or signature
		/// string that does not match the Java class fails only at run time, when the lookup fails.
		/// As a static readonly field it is initialized before any instance or static member uses
		/// it, even though it is declared below the properties.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telrador/jpos/command/CPCL", typeof (CPCL));

		/// <summary>
		/// The Register entry maps this constructor to the Java no-argument constructor "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CPCL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java side created the object first and is now
			// activating its managed peer, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass allocate an instance of its own Java class
			// instead of the base CPCL class. The result is a local reference to an object whose
			// constructor has not run yet.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes over the local reference and registers this peer before the Java
			// constructor runs, so any overridden method the constructor calls can be routed back
			// to this managed object.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, which completes
			// construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Register attribute on Buffer names this method as a string, so renaming it breaks
		/// the link. The runtime calls it when it registers native methods for a managed subclass
		/// that overrides Buffer; the returned delegate then serves Java calls to getBuffer on that
		/// subclass.
		/// </summary>
		static Delegate GetGetBufferHandler ()
		{
			// Built on first request and cached in cb_getBuffer; later requests return the same
			// delegate.
			if (cb_getBuffer == null)
				cb_getBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBuffer);
			return cb_getBuffer;
		}

		/// <summary>
		/// Java enters here for getBuffer on a managed subclass. native__this belongs to the JNI
		/// call frame, so DoNotTransfer makes GetObject look up the peer without taking ownership.
		/// </summary>
		static IntPtr n_GetBuffer (IntPtr jnienv, IntPtr native__this)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the possibly overridden Buffer and returns a new local reference to its Java
			// object, or zero for null; the JNI frame releases that reference when control goes
			// back to Java.
			return JNIEnv.ToLocalJniHandle (__this.Buffer);
		}

		/// <summary>
		/// Virtual so a subclass can supply its own buffer; the base getter asks Java for
		/// getBuffer's result.
		/// </summary>
		public virtual unsafe global::Java.Lang.StringBuffer? Buffer {
			[Register ("getBuffer", "()Ljava/lang/StringBuffer;", "GetGetBufferHandler")]
			get {
				const string __id = "getBuffer.()Ljava/lang/StringBuffer;";
				// InvokeVirtualObjectMethod dispatches virtually when this object is exactly a
				// CPCL, but for a managed subclass it calls the CPCL Java implementation
				// non-virtually, so a base call from an override does not bounce back into that
				// override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is owned by the wrapper through TransferLocalRef; a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for clearBuffer, looked up by this exact name from the Register attribute on
		/// ClearBuffer.
		/// </summary>
		static Delegate GetClearBufferHandler ()
		{
			if (cb_clearBuffer == null)
				cb_clearBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearBuffer);
			return cb_clearBuffer;
		}

		/// <summary>
		/// Java entry point for clearBuffer on a managed subclass: finds the peer without taking
		/// the reference and calls the virtual ClearBuffer.
		/// </summary>
		static void n_ClearBuffer (IntPtr jnienv, IntPtr native__this)
		{
			CPCL? __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearBuffer ();
		}

		/// <summary>
		/// Takes no arguments, so null is passed as the argument pointer and no local references
		/// need cleanup.
		/// </summary>
		[Register ("clearBuffer", "()V", "GetClearBufferHandler")]
		public virtual unsafe void ClearBuffer ()
		{
			const string __id = "clearBuffer.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lazily builds the delegate for concatText. The cast type must match the n_ method's
		/// parameter list exactly (env, this, three ints, one reference, void result), or the
		/// conversion does not compile.
		/// </summary>
		static Delegate GetConcatText_IIILjava_lang_String_Handler ()
		{
			if (cb_concatText_IIILjava_lang_String_ == null)
				cb_concatText_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_V) n_ConcatText_IIILjava_lang_String_);
			return cb_concatText_IIILjava_lang_String_;
		}

		/// <summary>
		/// Java entry for concatText: native_data is borrowed from the caller, so GetString copies
		/// the text without deleting the reference.
		/// </summary>
		static void n_ConcatText_IIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int fontType, int fontSize, int offset, IntPtr native_data)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning; a null Java string still arrives as null
			// and is passed on unchanged.
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.ConcatText (fontType, fontSize, offset, data);
		}

		/// <summary>
		/// Passes three ints and a string to Java concatText in the order of the JNI signature
		/// (IIILjava/lang/String;)V.
		/// </summary>
		[Register ("concatText", "(IIILjava/lang/String;)V", "GetConcatText_IIILjava_lang_String_Handler")]
		public virtual unsafe void ConcatText (int fontType, int fontSize, int offset, string? data)
		{
			// Created before the try block so the finally block always has the reference to
			// delete; a null data gives IntPtr.Zero and Java receives null.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// The array holds exactly one slot per Java parameter, and slot order must follow
				// the signature: changing either without changing __id sends wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (fontType);
				__args [1] = new JniArgumentValue (fontSize);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (native_data);
				const string __id = "concatText.(IIILjava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting here keeps the local reference table from filling when ConcatText is
				// called in a loop, and also runs when the Java call throws.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Handler for inverseLine with five int parameters.
		/// </summary>
		static Delegate GetInverseLine_IIIIIHandler ()
		{
			if (cb_inverseLine_IIIII == null)
				cb_inverseLine_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_InverseLine_IIIII);
			return cb_inverseLine_IIIII;
		}

		/// <summary>
		/// Java entry for inverseLine on a managed subclass; all five values are plain ints, so no
		/// conversion or cleanup is needed.
		/// </summary>
		static void n_InverseLine_IIIII (IntPtr jnienv, IntPtr native__this, int xs, int ys, int xx, int yx, int thickness)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InverseLine (xs, ys, xx, yx, thickness);
		}

		/// <summary>
		/// Only primitive ints cross into Java, so no local references are made and no try/finally
		/// is needed.
		/// </summary>
		[Register ("inverseLine", "(IIIII)V", "GetInverseLine_IIIIIHandler")]
		public virtual unsafe void InverseLine (int xs, int ys, int xx, int yx, int thickness)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (xs);
			__args [1] = new JniArgumentValue (ys);
			__args [2] = new JniArgumentValue (xx);
			__args [3] = new JniArgumentValue (yx);
			__args [4] = new JniArgumentValue (thickness);
			const string __id = "inverseLine.(IIIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for multiLineData, taking one string.
		/// </summary>
		static Delegate GetMultiLineData_Ljava_lang_String_Handler ()
		{
			if (cb_multiLineData_Ljava_lang_String_ == null)
				cb_multiLineData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MultiLineData_Ljava_lang_String_);
			return cb_multiLineData_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string and calls the possibly overridden MultiLineData.
		/// </summary>
		static void n_MultiLineData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.MultiLineData (data);
		}

		/// <summary>
		/// Forwards a single string to Java multiLineData; a null argument reaches Java as null.
		/// </summary>
		[Register ("multiLineData", "(Ljava/lang/String;)V", "GetMultiLineData_Ljava_lang_String_Handler")]
		public virtual unsafe void MultiLineData (string? data)
		{
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// One slot for the one string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				const string __id = "multiLineData.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Handler for multiLineText, five ints.
		/// </summary>
		static Delegate GetMultiLineText_IIIIIHandler ()
		{
			if (cb_multiLineText_IIIII == null)
				cb_multiLineText_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_MultiLineText_IIIII);
			return cb_multiLineText_IIIII;
		}

		/// <summary>
		/// Java entry for multiLineText; arguments pass through in the same order.
		/// </summary>
		static void n_MultiLineText_IIIII (IntPtr jnienv, IntPtr native__this, int rotation, int fontType, int fontSize, int printX, int printY)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MultiLineText (rotation, fontType, fontSize, printX, printY);
		}

		/// <summary>
		/// Sends rotation, font type, font size and the two coordinates to Java multiLineText as
		/// five ints.
		/// </summary>
		[Register ("multiLineText", "(IIIII)V", "GetMultiLineText_IIIIIHandler")]
		public virtual unsafe void MultiLineText (int rotation, int fontType, int fontSize, int printX, int printY)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (rotation);
			__args [1] = new JniArgumentValue (fontType);
			__args [2] = new JniArgumentValue (fontSize);
			__args [3] = new JniArgumentValue (printX);
			__args [4] = new JniArgumentValue (printY);
			const string __id = "multiLineText.(IIIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the richest void printAndroidFont overload, with three boolean flags between
		/// the Typeface and the string.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZZLIIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII;
		}

		/// <summary>
		/// Java entry for this overload. The Typeface is looked up with DoNotTransfer and can be
		/// null; the string is copied; both stay owned by the Java caller.
		/// </summary>
		static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintAndroidFont (typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize, printY, alignment);
		}

		/// <summary>
		/// Nine parameters: Typeface, three booleans, string, then four ints. A null typeface
		/// reaches Java as null.
		/// </summary>
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZZLjava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, bool isUnderline, string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			// Only the string needs a new local reference; the Typeface passes its existing
			// handle.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// Uses the wrapper's own handle instead of making a new reference, which is why
				// the wrapper must stay alive until the call ends.
				__args [0] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				__args [3] = new JniArgumentValue (isUnderline);
				__args [4] = new JniArgumentValue (native_textString);
				__args [5] = new JniArgumentValue (widthDots);
				__args [6] = new JniArgumentValue (textSize);
				__args [7] = new JniArgumentValue (printY);
				__args [8] = new JniArgumentValue (alignment);
				const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZZLjava/lang/String;IIII)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the Typeface wrapper reachable until Java returns; otherwise the garbage
				// collector could finalize it and release its handle during the call.
				global::System.GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the void printAndroidFont overload with two boolean flags.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZLIIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII;
		}

		/// <summary>
		/// Same shape as the three-flag entry point with one boolean fewer.
		/// </summary>
		static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintAndroidFont (typeface, isBold, isItalic, textString, widthDots, textSize, printY, alignment);
		}

		/// <summary>
		/// Eight parameters: Typeface, two booleans, string, four ints; same handling as the
		/// nine-parameter form.
		/// </summary>
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZLjava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Eight slots, matching (Landroid/graphics/Typeface;ZZLjava/lang/String;IIII)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				__args [3] = new JniArgumentValue (native_textString);
				__args [4] = new JniArgumentValue (widthDots);
				__args [5] = new JniArgumentValue (textSize);
				__args [6] = new JniArgumentValue (printY);
				__args [7] = new JniArgumentValue (alignment);
				const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZLjava/lang/String;IIII)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the Typeface alive through the Java call, as in the other Typeface
				// overloads.
				global::System.GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the void printAndroidFont overload with one boolean flag.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLIIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII;
		}

		/// <summary>
		/// Java entry for the one-flag overload; Typeface and string are borrowed, not owned.
		/// </summary>
		static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintAndroidFont (typeface, isBold, textString, widthDots, textSize, printY, alignment);
		}

		/// <summary>
		/// Seven parameters: Typeface, one boolean, string, four ints.
		/// </summary>
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZLjava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				// Seven slots; the boolean sits between the Typeface and the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (native_textString);
				__args [3] = new JniArgumentValue (widthDots);
				__args [4] = new JniArgumentValue (textSize);
				__args [5] = new JniArgumentValue (printY);
				__args [6] = new JniArgumentValue (alignment);
				const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZLjava/lang/String;IIII)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				global::System.GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the void printAndroidFont overload with a Typeface and no style flags.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII);
			return cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Java entry for the flagless Typeface overload.
		/// </summary>
		static void n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintAndroidFont (typeface, textString, widthDots, textSize, printY, alignment);
		}

		/// <summary>
		/// Six parameters: Typeface, string, four ints; no boolean flags.
		/// </summary>
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;Ljava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (native_textString);
				__args [2] = new JniArgumentValue (widthDots);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (printY);
				__args [5] = new JniArgumentValue (alignment);
				const string __id = "printAndroidFont.(Landroid/graphics/Typeface;Ljava/lang/String;IIII)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// Even without flags the Typeface handle is used directly, so the wrapper is still
				// kept alive.
				global::System.GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the int-returning printAndroidFont overload with three flags. Its delegate
		/// type ends in _I, since the n_ method returns an int to Java.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZZZLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
		}

		/// <summary>
		/// Java entry for this overload; the coordinates come first here, unlike the void
		/// overloads.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			// The int from the possibly overridden method is returned to Java unchanged.
			int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize);
			return __ret;
		}

		/// <summary>
		/// Returns the int produced by Java printAndroidFont for
		/// (IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I; printX and printY come before
		/// the Typeface.
		/// </summary>
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, bool isUnderline, string? textString, int widthDots, int textSize)
		{
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (isItalic);
				__args [5] = new JniArgumentValue (isUnderline);
				__args [6] = new JniArgumentValue (native_textString);
				__args [7] = new JniArgumentValue (widthDots);
				__args [8] = new JniArgumentValue (textSize);
				const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I";
				// InvokeVirtualInt32Method returns the Java int directly; there is no reference to
				// release for the result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// The return inside try still runs this finally, so the string is freed and the
				// Typeface kept alive past the call.
				global::System.GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the int-returning overload with two flags.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZZLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the two-flag int overload.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, textString, widthDots, textSize);
			return __ret;
		}

		/// <summary>
		/// Eight parameters: two ints, Typeface, two booleans, string, two ints; returns Java's
		/// int.
		/// </summary>
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, string? textString, int widthDots, int textSize)
		{
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (isItalic);
				__args [5] = new JniArgumentValue (native_textString);
				__args [6] = new JniArgumentValue (widthDots);
				__args [7] = new JniArgumentValue (textSize);
				const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I";
				// Same dispatch rule as the other virtual invocations: non-virtual against CPCL
				// when called on a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				global::System.GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the int-returning overload with one flag.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the one-flag int overload.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, textString, widthDots, textSize);
			return __ret;
		}

		/// <summary>
		/// Seven parameters: two ints, Typeface, one boolean, string, two ints.
		/// </summary>
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, string? textString, int widthDots, int textSize)
		{
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (native_textString);
				__args [5] = new JniArgumentValue (widthDots);
				__args [6] = new JniArgumentValue (textSize);
				const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				global::System.GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the int-returning overload with a Typeface and no flags.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the flagless int overload with a Typeface.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PrintAndroidFont (printX, printY, typeface, textString, widthDots, textSize);
			return __ret;
		}

		/// <summary>
		/// Six parameters: two ints, Typeface, string, two ints.
		/// </summary>
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;Ljava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, string? textString, int widthDots, int textSize)
		{
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (native_textString);
				__args [4] = new JniArgumentValue (widthDots);
				__args [5] = new JniArgumentValue (textSize);
				const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;Ljava/lang/String;II)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				global::System.GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the int-returning overload without a Typeface.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILjava_lang_String_II == null)
				cb_printAndroidFont_IILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_I) n_PrintAndroidFont_IILjava_lang_String_II);
			return cb_printAndroidFont_IILjava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the overload taking only coordinates, a string and two ints; no object
		/// other than the string is converted.
		/// </summary>
		static int n_PrintAndroidFont_IILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_textString, int widthDots, int textSize)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PrintAndroidFont (printX, printY, textString, widthDots, textSize);
			return __ret;
		}

		/// <summary>
		/// Five parameters: two ints, string, two ints. With no Typeface there is nothing to keep
		/// alive, so only the string is cleaned up.
		/// </summary>
		[Register ("printAndroidFont", "(IILjava/lang/String;II)I", "GetPrintAndroidFont_IILjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, string? textString, int widthDots, int textSize)
		{
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue (native_textString);
				__args [3] = new JniArgumentValue (widthDots);
				__args [4] = new JniArgumentValue (textSize);
				const string __id = "printAndroidFont.(IILjava/lang/String;II)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
			}
		}

		/// <summary>
		/// Handler for the void overload taking only a string and four ints.
		/// </summary>
		static Delegate GetPrintAndroidFont_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Ljava_lang_String_IIII == null)
				cb_printAndroidFont_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_PrintAndroidFont_Ljava_lang_String_IIII);
			return cb_printAndroidFont_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Java entry for the string-first void overload.
		/// </summary>
		static void n_PrintAndroidFont_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintAndroidFont (textString, widthDots, textSize, printY, alignment);
		}

		/// <summary>
		/// The string comes first, followed by four ints; nothing is returned.
		/// </summary>
		[Register ("printAndroidFont", "(Ljava/lang/String;IIII)V", "GetPrintAndroidFont_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_textString);
				__args [1] = new JniArgumentValue (widthDots);
				__args [2] = new JniArgumentValue (textSize);
				__args [3] = new JniArgumentValue (printY);
				__args [4] = new JniArgumentValue (alignment);
				const string __id = "printAndroidFont.(Ljava/lang/String;IIII)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
			}
		}

		/// <summary>
		/// Handler for printBitmap taking an Android Bitmap.
		/// </summary>
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_printBitmap_Landroid_graphics_Bitmap_II == null)
				cb_printBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_PrintBitmap_Landroid_graphics_Bitmap_II);
			return cb_printBitmap_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Java entry for printBitmap with a Bitmap; the Bitmap is looked up without taking
		/// ownership and may be null.
		/// </summary>
		static void n_PrintBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bmp, int printX, int printY)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? bmp = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmp, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap (bmp, printX, printY);
		}

		/// <summary>
		/// Passes the Bitmap's existing handle, so no local reference is made; the try/finally
		/// exists only for the KeepAlive.
		/// </summary>
		[Register ("printBitmap", "(Landroid/graphics/Bitmap;II)V", "GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void PrintBitmap (global::Android.Graphics.Bitmap? bmp, int printX, int printY)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (bmp == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
				__args [1] = new JniArgumentValue (printX);
				__args [2] = new JniArgumentValue (printY);
				const string __id = "printBitmap.(Landroid/graphics/Bitmap;II)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bitmap wrapper alive until Java returns, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (bmp);
			}
		}

		/// <summary>
		/// Handler for printBitmap taking a file path. Its delegate type differs from the Bitmap
		/// overload's only by the int return, because both take one reference and two ints.
		/// </summary>
		static Delegate GetPrintBitmap_Ljava_lang_String_IIHandler ()
		{
			if (cb_printBitmap_Ljava_lang_String_II == null)
				cb_printBitmap_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_PrintBitmap_Ljava_lang_String_II);
			return cb_printBitmap_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the path overload; returns the managed method's int unchanged.
		/// </summary>
		static int n_PrintBitmap_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, int printX, int printY)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PrintBitmap (filePath, printX, printY);
			return __ret;
		}

		/// <summary>
		/// Sends the path string and two coordinates to Java and returns the int it produces.
		/// </summary>
		[Register ("printBitmap", "(Ljava/lang/String;II)I", "GetPrintBitmap_Ljava_lang_String_IIHandler")]
		public virtual unsafe int PrintBitmap (string? filePath, int printX, int printY)
		{
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (printX);
				__args [2] = new JniArgumentValue (printY);
				const string __id = "printBitmap.(Ljava/lang/String;II)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Handler for printBox, five ints.
		/// </summary>
		static Delegate GetPrintBox_IIIIIHandler ()
		{
			if (cb_printBox_IIIII == null)
				cb_printBox_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_PrintBox_IIIII);
			return cb_printBox_IIIII;
		}

		/// <summary>
		/// Java entry for printBox on a managed subclass.
		/// </summary>
		static void n_PrintBox_IIIII (IntPtr jnienv, IntPtr native__this, int xs, int ys, int xx, int yx, int thickness)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintBox (xs, ys, xx, yx, thickness);
		}

		/// <summary>
		/// Five ints in signature order; like the other all-int methods it needs no cleanup.
		/// </summary>
		[Register ("printBox", "(IIIII)V", "GetPrintBox_IIIIIHandler")]
		public virtual unsafe void PrintBox (int xs, int ys, int xx, int yx, int thickness)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (xs);
			__args [1] = new JniArgumentValue (ys);
			__args [2] = new JniArgumentValue (xx);
			__args [3] = new JniArgumentValue (yx);
			__args [4] = new JniArgumentValue (thickness);
			const string __id = "printBox.(IIIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for printCPCL2DBarCode, which takes two string arguments.
		/// </summary>
		static Delegate GetPrintCPCL2DBarCode_ILjava_lang_String_IIIIIILjava_lang_String_Handler ()
		{
			if (cb_printCPCL2DBarCode_ILjava_lang_String_IIIIIILjava_lang_String_ == null)
				cb_printCPCL2DBarCode_ILjava_lang_String_IIIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIIIIIL_V) n_PrintCPCL2DBarCode_ILjava_lang_String_IIIIIILjava_lang_String_);
			return cb_printCPCL2DBarCode_ILjava_lang_String_IIIIIILjava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied from references owned by the Java caller.
		/// </summary>
		static void n_PrintCPCL2DBarCode_ILjava_lang_String_IIIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int rotation, IntPtr native_barcodeType, int printX, int printY, int unitWidth, int unitHeight, int column, int securityLevel, IntPtr native_data)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? barcodeType = JNIEnv.GetString (native_barcodeType, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintCPCL2DBarCode (rotation, barcodeType, printX, printY, unitWidth, unitHeight, column, securityLevel, data);
		}

		/// <summary>
		/// Nine parameters: an int, the barcode type string, six ints, then the data string.
		/// </summary>
		[Register ("printCPCL2DBarCode", "(ILjava/lang/String;IIIIIILjava/lang/String;)V", "GetPrintCPCL2DBarCode_ILjava_lang_String_IIIIIILjava_lang_String_Handler")]
		public virtual unsafe void PrintCPCL2DBarCode (int rotation, string? barcodeType, int printX, int printY, int unitWidth, int unitHeight, int column, int securityLevel, string? data)
		{
			// Both local references are created before try, so the finally block always has both
			// to delete.
			IntPtr native_barcodeType = JNIEnv.NewString (barcodeType);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (rotation);
				__args [1] = new JniArgumentValue (native_barcodeType);
				__args [2] = new JniArgumentValue (printX);
				__args [3] = new JniArgumentValue (printY);
				__args [4] = new JniArgumentValue (unitWidth);
				__args [5] = new JniArgumentValue (unitHeight);
				__args [6] = new JniArgumentValue (column);
				__args [7] = new JniArgumentValue (securityLevel);
				__args [8] = new JniArgumentValue (native_data);
				const string __id = "printCPCL2DBarCode.(ILjava/lang/String;IIIIIILjava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_barcodeType);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Handler for printCPCLBarcode, with two strings and seven ints.
		/// </summary>
		static Delegate GetPrintCPCLBarcode_ILjava_lang_String_IIIIILjava_lang_String_IHandler ()
		{
			if (cb_printCPCLBarcode_ILjava_lang_String_IIIIILjava_lang_String_I == null)
				cb_printCPCLBarcode_ILjava_lang_String_IIIIILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIIIILI_V) n_PrintCPCLBarcode_ILjava_lang_String_IIIIILjava_lang_String_I);
			return cb_printCPCLBarcode_ILjava_lang_String_IIIIILjava_lang_String_I;
		}

		/// <summary>
		/// Java entry for printCPCLBarcode; NB and the other ints pass through unchanged.
		/// </summary>
		static void n_PrintCPCLBarcode_ILjava_lang_String_IIIIILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int rotation, IntPtr native_barcodeType, int NB, int ratio, int barHeight, int printX, int printY, IntPtr native_data, int count)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? barcodeType = JNIEnv.GetString (native_barcodeType, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintCPCLBarcode (rotation, barcodeType, NB, ratio, barHeight, printX, printY, data, count);
		}

		/// <summary>
		/// Nine parameters: rotation, type string, five ints, data string and a final int count.
		/// </summary>
		[Register ("printCPCLBarcode", "(ILjava/lang/String;IIIIILjava/lang/String;I)V", "GetPrintCPCLBarcode_ILjava_lang_String_IIIIILjava_lang_String_IHandler")]
		public virtual unsafe void PrintCPCLBarcode (int rotation, string? barcodeType, int NB, int ratio, int barHeight, int printX, int printY, string? data, int count)
		{
			IntPtr native_barcodeType = JNIEnv.NewString (barcodeType);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (rotation);
				__args [1] = new JniArgumentValue (native_barcodeType);
				__args [2] = new JniArgumentValue (NB);
				__args [3] = new JniArgumentValue (ratio);
				__args [4] = new JniArgumentValue (barHeight);
				__args [5] = new JniArgumentValue (printX);
				__args [6] = new JniArgumentValue (printY);
				__args [7] = new JniArgumentValue (native_data);
				__args [8] = new JniArgumentValue (count);
				const string __id = "printCPCLBarcode.(ILjava/lang/String;IIIIILjava/lang/String;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases both string references whatever the Java call does.
				JNIEnv.DeleteLocalRef (native_barcodeType);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Handler for printCPCLImage, taking an image name and two coordinates.
		/// </summary>
		static Delegate GetPrintCPCLImage_Ljava_lang_String_IIHandler ()
		{
			if (cb_printCPCLImage_Ljava_lang_String_II == null)
				cb_printCPCLImage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_PrintCPCLImage_Ljava_lang_String_II);
			return cb_printCPCLImage_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java entry for printCPCLImage; the name is copied from a borrowed reference.
		/// </summary>
		static void n_PrintCPCLImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_imageName, int printX, int printY)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? imageName = JNIEnv.GetString (native_imageName, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintCPCLImage (imageName, printX, printY);
		}

		/// <summary>
		/// Sends the image name and two coordinates to Java; a null name reaches Java as null.
		/// </summary>
		[Register ("printCPCLImage", "(Ljava/lang/String;II)V", "GetPrintCPCLImage_Ljava_lang_String_IIHandler")]
		public virtual unsafe void PrintCPCLImage (string? imageName, int printX, int printY)
		{
			IntPtr native_imageName = JNIEnv.NewString (imageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_imageName);
				__args [1] = new JniArgumentValue (printX);
				__args [2] = new JniArgumentValue (printY);
				const string __id = "printCPCLImage.(Ljava/lang/String;II)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_imageName);
			}
		}

		/// <summary>
		/// Handler for printCPCLText.
		/// </summary>
		static Delegate GetPrintCPCLText_IIIIILjava_lang_String_IHandler ()
		{
			if (cb_printCPCLText_IIIIILjava_lang_String_I == null)
				cb_printCPCLText_IIIIILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIILI_V) n_PrintCPCLText_IIIIILjava_lang_String_I);
			return cb_printCPCLText_IIIIILjava_lang_String_I;
		}

		/// <summary>
		/// Java entry for printCPCLText; the data string is the only reference converted.
		/// </summary>
		static void n_PrintCPCLText_IIIIILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int rotation, int fontType, int fontSize, int printX, int printY, IntPtr native_data, int count)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintCPCLText (rotation, fontType, fontSize, printX, printY, data, count);
		}

		/// <summary>
		/// Seven parameters: five ints, the text string, then count.
		/// </summary>
		[Register ("printCPCLText", "(IIIIILjava/lang/String;I)V", "GetPrintCPCLText_IIIIILjava_lang_String_IHandler")]
		public virtual unsafe void PrintCPCLText (int rotation, int fontType, int fontSize, int printX, int printY, string? data, int count)
		{
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (rotation);
				__args [1] = new JniArgumentValue (fontType);
				__args [2] = new JniArgumentValue (fontSize);
				__args [3] = new JniArgumentValue (printX);
				__args [4] = new JniArgumentValue (printY);
				__args [5] = new JniArgumentValue (native_data);
				__args [6] = new JniArgumentValue (count);
				const string __id = "printCPCLText.(IIIIILjava/lang/String;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The one local reference is freed here, also when Java throws.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Handler for printEllipse, five ints.
		/// </summary>
		static Delegate GetPrintEllipse_IIIIIHandler ()
		{
			if (cb_printEllipse_IIIII == null)
				cb_printEllipse_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_PrintEllipse_IIIII);
			return cb_printEllipse_IIIII;
		}

		/// <summary>
		/// Java entry for printEllipse on a managed subclass.
		/// </summary>
		static void n_PrintEllipse_IIIII (IntPtr jnienv, IntPtr native__this, int xs, int ys, int radiusW, int radiusH, int thickness)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintEllipse (xs, ys, radiusW, radiusH, thickness);
		}

		/// <summary>
		/// Passes the start point, the two radii and the thickness as five ints.
		/// </summary>
		[Register ("printEllipse", "(IIIII)V", "GetPrintEllipse_IIIIIHandler")]
		public virtual unsafe void PrintEllipse (int xs, int ys, int radiusW, int radiusH, int thickness)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (xs);
			__args [1] = new JniArgumentValue (ys);
			__args [2] = new JniArgumentValue (radiusW);
			__args [3] = new JniArgumentValue (radiusH);
			__args [4] = new JniArgumentValue (thickness);
			const string __id = "printEllipse.(IIIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for printForm, which takes no arguments.
		/// </summary>
		static Delegate GetPrintFormHandler ()
		{
			if (cb_printForm == null)
				cb_printForm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintForm);
			return cb_printForm;
		}

		/// <summary>
		/// Java entry for printForm on a managed subclass.
		/// </summary>
		static void n_PrintForm (IntPtr jnienv, IntPtr native__this)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintForm ();
		}

		/// <summary>
		/// Invokes Java printForm with no arguments.
		/// </summary>
		[Register ("printForm", "()V", "GetPrintFormHandler")]
		public virtual unsafe void PrintForm ()
		{
			const string __id = "printForm.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for printGraphic taking a byte array. Its delegate type treats the array as a
		/// plain reference, which is why it matches printGraphicC's array form.
		/// </summary>
		static Delegate GetPrintGraphic_IIIIarrayBHandler ()
		{
			if (cb_printGraphic_IIIIarrayB == null)
				cb_printGraphic_IIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_V) n_PrintGraphic_IIIIarrayB);
			return cb_printGraphic_IIIIarrayB;
		}

		/// <summary>
		/// Java entry for printGraphic. Byte arrays are copied rather than shared, so this entry
		/// copies them both ways around the managed call.
		/// </summary>
		static void n_PrintGraphic_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int bytesWidth, int dotHeight, int printX, int printY, IntPtr native_bitmap)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte[] into a new managed array, or gives null for a null
			// Java array.
			byte[]? bitmap = (byte[]?) JNIEnv.GetArray (native_bitmap, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PrintGraphic (bytesWidth, dotHeight, printX, printY, bitmap);
			// Copies the managed array back into the caller's Java array, so any changes made by a
			// managed override are visible to the Java caller.
			if (bitmap != null)
				JNIEnv.CopyArray (bitmap, native_bitmap);
		}

		/// <summary>
		/// Sends the dimensions, position and image bytes to Java. The byte[] is copied into a new
		/// Java array first and copied back afterwards, so it behaves as if passed by reference.
		/// </summary>
		[Register ("printGraphic", "(IIII[B)V", "GetPrintGraphic_IIIIarrayBHandler")]
		public virtual unsafe void PrintGraphic (int bytesWidth, int dotHeight, int printX, int printY, byte[] bitmap)
		{
			// NewArray allocates a Java byte[] holding a copy of the managed contents, or
			// IntPtr.Zero for null.
			IntPtr native_bitmap = JNIEnv.NewArray (bitmap);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (bytesWidth);
				__args [1] = new JniArgumentValue (dotHeight);
				__args [2] = new JniArgumentValue (printX);
				__args [3] = new JniArgumentValue (printY);
				__args [4] = new JniArgumentValue (native_bitmap);
				const string __id = "printGraphic.(IIII[B)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When an array was passed, Java's possible changes are copied back into the
				// caller's managed array before the local reference is freed. For a null bitmap no
				// Java array exists, so neither step runs.
				if (bitmap != null) {
					JNIEnv.CopyArray (native_bitmap, bitmap);
					JNIEnv.DeleteLocalRef (native_bitmap);
				}
				// Keeps the managed array reachable until the copy-back is done.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Handler for the four-int printGraphicC form.
		/// </summary>
		static Delegate GetPrintGraphicC_IIIIHandler ()
		{
			if (cb_printGraphicC_IIII == null)
				cb_printGraphicC_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_PrintGraphicC_IIII);
			return cb_printGraphicC_IIII;
		}

		/// <summary>
		/// Java entry for the four-int printGraphicC form; reachable only through a subclass
		/// override.
		/// </summary>
		static void n_PrintGraphicC_IIII (IntPtr jnienv, IntPtr native__this, int bytesWidth, int dotHeight, int printX, int printY)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintGraphicC (bytesWidth, dotHeight, printX, printY);
		}

		/// <summary>
		/// Protected, so only subclasses call it from managed code; a managed override still
		/// receives calls made from Java.
		/// </summary>
		[Register ("printGraphicC", "(IIII)V", "GetPrintGraphicC_IIIIHandler")]
		protected virtual unsafe void PrintGraphicC (int bytesWidth, int dotHeight, int printX, int printY)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (bytesWidth);
			__args [1] = new JniArgumentValue (dotHeight);
			__args [2] = new JniArgumentValue (printX);
			__args [3] = new JniArgumentValue (printY);
			const string __id = "printGraphicC.(IIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the printGraphicC form that takes a byte array.
		/// </summary>
		static Delegate GetPrintGraphicC_IIIIarrayBHandler ()
		{
			if (cb_printGraphicC_IIIIarrayB == null)
				cb_printGraphicC_IIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_V) n_PrintGraphicC_IIIIarrayB);
			return cb_printGraphicC_IIIIarrayB;
		}

		/// <summary>
		/// Same two-way array copying as the printGraphic entry point.
		/// </summary>
		static void n_PrintGraphicC_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int bytesWidth, int dotHeight, int printX, int printY, IntPtr native_bitmap)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bitmap = (byte[]?) JNIEnv.GetArray (native_bitmap, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PrintGraphicC (bytesWidth, dotHeight, printX, printY, bitmap);
			// Copies managed changes back into the Java caller's array after the override returns.
			if (bitmap != null)
				JNIEnv.CopyArray (bitmap, native_bitmap);
		}

		/// <summary>
		/// Protected counterpart of PrintGraphic with the same byte[] handling, invoking Java
		/// printGraphicC.
		/// </summary>
		[Register ("printGraphicC", "(IIII[B)V", "GetPrintGraphicC_IIIIarrayBHandler")]
		protected virtual unsafe void PrintGraphicC (int bytesWidth, int dotHeight, int printX, int printY, byte[] bitmap)
		{
			IntPtr native_bitmap = JNIEnv.NewArray (bitmap);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (bytesWidth);
				__args [1] = new JniArgumentValue (dotHeight);
				__args [2] = new JniArgumentValue (printX);
				__args [3] = new JniArgumentValue (printY);
				__args [4] = new JniArgumentValue (native_bitmap);
				const string __id = "printGraphicC.(IIII[B)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy back and release only if a Java array was created.
				if (bitmap != null) {
					JNIEnv.CopyArray (native_bitmap, bitmap);
					JNIEnv.DeleteLocalRef (native_bitmap);
				}
				// Keeps the managed array alive until the copy-back finishes.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Handler for printGraphicZ, five ints.
		/// </summary>
		static Delegate GetPrintGraphicZ_IIIIIHandler ()
		{
			if (cb_printGraphicZ_IIIII == null)
				cb_printGraphicZ_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_PrintGraphicZ_IIIII);
			return cb_printGraphicZ_IIIII;
		}

		/// <summary>
		/// Java entry for printGraphicZ; dstSize passes through unchanged.
		/// </summary>
		static void n_PrintGraphicZ_IIIII (IntPtr jnienv, IntPtr native__this, int bytesWidth, int dotHeight, int printX, int printY, int dstSize)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintGraphicZ (bytesWidth, dotHeight, printX, printY, dstSize);
		}

		/// <summary>
		/// Protected; forwards four ints plus dstSize to Java printGraphicZ.
		/// </summary>
		[Register ("printGraphicZ", "(IIIII)V", "GetPrintGraphicZ_IIIIIHandler")]
		protected virtual unsafe void PrintGraphicZ (int bytesWidth, int dotHeight, int printX, int printY, int dstSize)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (bytesWidth);
			__args [1] = new JniArgumentValue (dotHeight);
			__args [2] = new JniArgumentValue (printX);
			__args [3] = new JniArgumentValue (printY);
			__args [4] = new JniArgumentValue (dstSize);
			const string __id = "printGraphicZ.(IIIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for printLine, five ints.
		/// </summary>
		static Delegate GetPrintLine_IIIIIHandler ()
		{
			if (cb_printLine_IIIII == null)
				cb_printLine_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_PrintLine_IIIII);
			return cb_printLine_IIIII;
		}

		/// <summary>
		/// Java entry for printLine on a managed subclass.
		/// </summary>
		static void n_PrintLine_IIIII (IntPtr jnienv, IntPtr native__this, int xs, int ys, int xx, int yx, int thickness)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintLine (xs, ys, xx, yx, thickness);
		}

		/// <summary>
		/// Sends the two end points and the thickness to Java printLine.
		/// </summary>
		[Register ("printLine", "(IIIII)V", "GetPrintLine_IIIIIHandler")]
		public virtual unsafe void PrintLine (int xs, int ys, int xx, int yx, int thickness)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (xs);
			__args [1] = new JniArgumentValue (ys);
			__args [2] = new JniArgumentValue (xx);
			__args [3] = new JniArgumentValue (yx);
			__args [4] = new JniArgumentValue (thickness);
			const string __id = "printLine.(IIIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for resetCPCLBarcode.
		/// </summary>
		static Delegate GetResetCPCLBarcodeHandler ()
		{
			if (cb_resetCPCLBarcode == null)
				cb_resetCPCLBarcode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetCPCLBarcode);
			return cb_resetCPCLBarcode;
		}

		/// <summary>
		/// Java entry for resetCPCLBarcode.
		/// </summary>
		static void n_ResetCPCLBarcode (IntPtr jnienv, IntPtr native__this)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetCPCLBarcode ();
		}

		/// <summary>
		/// No arguments; calls Java resetCPCLBarcode with a null argument pointer.
		/// </summary>
		[Register ("resetCPCLBarcode", "()V", "GetResetCPCLBarcodeHandler")]
		public virtual unsafe void ResetCPCLBarcode ()
		{
			const string __id = "resetCPCLBarcode.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for resetConcat.
		/// </summary>
		static Delegate GetResetConcatHandler ()
		{
			if (cb_resetConcat == null)
				cb_resetConcat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetConcat);
			return cb_resetConcat;
		}

		/// <summary>
		/// Java entry for resetConcat.
		/// </summary>
		static void n_ResetConcat (IntPtr jnienv, IntPtr native__this)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetConcat ();
		}

		/// <summary>
		/// No arguments; invokes Java resetConcat.
		/// </summary>
		[Register ("resetConcat", "()V", "GetResetConcatHandler")]
		public virtual unsafe void ResetConcat ()
		{
			const string __id = "resetConcat.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for resetCountry.
		/// </summary>
		static Delegate GetResetCountryHandler ()
		{
			if (cb_resetCountry == null)
				cb_resetCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetCountry);
			return cb_resetCountry;
		}

		/// <summary>
		/// Java entry for resetCountry.
		/// </summary>
		static void n_ResetCountry (IntPtr jnienv, IntPtr native__this)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetCountry ();
		}

		/// <summary>
		/// No arguments; invokes Java resetCountry.
		/// </summary>
		[Register ("resetCountry", "()V", "GetResetCountryHandler")]
		public virtual unsafe void ResetCountry ()
		{
			const string __id = "resetCountry.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for resetMagnify.
		/// </summary>
		static Delegate GetResetMagnifyHandler ()
		{
			if (cb_resetMagnify == null)
				cb_resetMagnify = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetMagnify);
			return cb_resetMagnify;
		}

		/// <summary>
		/// Java entry for resetMagnify.
		/// </summary>
		static void n_ResetMagnify (IntPtr jnienv, IntPtr native__this)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetMagnify ();
		}

		/// <summary>
		/// No arguments; invokes Java resetMagnify.
		/// </summary>
		[Register ("resetMagnify", "()V", "GetResetMagnifyHandler")]
		public virtual unsafe void ResetMagnify ()
		{
			const string __id = "resetMagnify.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for resetMultiLine.
		/// </summary>
		static Delegate GetResetMultiLineHandler ()
		{
			if (cb_resetMultiLine == null)
				cb_resetMultiLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetMultiLine);
			return cb_resetMultiLine;
		}

		/// <summary>
		/// Java entry for resetMultiLine.
		/// </summary>
		static void n_ResetMultiLine (IntPtr jnienv, IntPtr native__this)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetMultiLine ();
		}

		/// <summary>
		/// No arguments; invokes Java resetMultiLine.
		/// </summary>
		[Register ("resetMultiLine", "()V", "GetResetMultiLineHandler")]
		public virtual unsafe void ResetMultiLine ()
		{
			const string __id = "resetMultiLine.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for setCPCLBarcode, three ints.
		/// </summary>
		static Delegate GetSetCPCLBarcode_IIIHandler ()
		{
			if (cb_setCPCLBarcode_III == null)
				cb_setCPCLBarcode_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetCPCLBarcode_III);
			return cb_setCPCLBarcode_III;
		}

		/// <summary>
		/// Java entry for setCPCLBarcode.
		/// </summary>
		static void n_SetCPCLBarcode_III (IntPtr jnienv, IntPtr native__this, int fontNum, int fontSize, int offset)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCPCLBarcode (fontNum, fontSize, offset);
		}

		/// <summary>
		/// Sends three ints to Java setCPCLBarcode.
		/// </summary>
		[Register ("setCPCLBarcode", "(III)V", "GetSetCPCLBarcode_IIIHandler")]
		public virtual unsafe void SetCPCLBarcode (int fontNum, int fontSize, int offset)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (fontNum);
			__args [1] = new JniArgumentValue (fontSize);
			__args [2] = new JniArgumentValue (offset);
			const string __id = "setCPCLBarcode.(III)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setCharSet.
		/// </summary>
		static Delegate GetSetCharSet_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSet_Ljava_lang_String_ == null)
				cb_setCharSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharSet_Ljava_lang_String_);
			return cb_setCharSet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setCharSet; the charset name is copied from a borrowed reference.
		/// </summary>
		static void n_SetCharSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charset)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? charset = JNIEnv.GetString (native_charset, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCharSet (charset);
		}

		/// <summary>
		/// Goes through the Java setCharSet method, unlike the protected CharSet property, which
		/// writes the charSet field directly.
		/// </summary>
		[Register ("setCharSet", "(Ljava/lang/String;)V", "GetSetCharSet_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCharSet (string? charset)
		{
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charset);
				const string __id = "setCharSet.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

		/// <summary>
		/// Handler for setConcat, three ints.
		/// </summary>
		static Delegate GetSetConcat_IIIHandler ()
		{
			if (cb_setConcat_III == null)
				cb_setConcat_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetConcat_III);
			return cb_setConcat_III;
		}

		/// <summary>
		/// Java entry for setConcat; contcatMode passes through as named.
		/// </summary>
		static void n_SetConcat_III (IntPtr jnienv, IntPtr native__this, int contcatMode, int printX, int printY)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetConcat (contcatMode, printX, printY);
		}

		/// <summary>
		/// Sends the mode and the two coordinates to Java setConcat.
		/// </summary>
		[Register ("setConcat", "(III)V", "GetSetConcat_IIIHandler")]
		public virtual unsafe void SetConcat (int contcatMode, int printX, int printY)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (contcatMode);
			__args [1] = new JniArgumentValue (printX);
			__args [2] = new JniArgumentValue (printY);
			const string __id = "setConcat.(III)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setContrast.
		/// </summary>
		static Delegate GetSetContrast_IHandler ()
		{
			if (cb_setContrast_I == null)
				cb_setContrast_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContrast_I);
			return cb_setContrast_I;
		}

		/// <summary>
		/// Java entry for setContrast.
		/// </summary>
		static void n_SetContrast_I (IntPtr jnienv, IntPtr native__this, int darkness)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContrast (darkness);
		}

		/// <summary>
		/// Passes the single darkness value to Java setContrast.
		/// </summary>
		[Register ("setContrast", "(I)V", "GetSetContrast_IHandler")]
		public virtual unsafe void SetContrast (int darkness)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (darkness);
			const string __id = "setContrast.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setCountry.
		/// </summary>
		static Delegate GetSetCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setCountry_Ljava_lang_String_ == null)
				cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountry_Ljava_lang_String_);
			return cb_setCountry_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setCountry; copies the country string.
		/// </summary>
		static void n_SetCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_country)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? country = JNIEnv.GetString (native_country, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCountry (country);
		}

		/// <summary>
		/// Sends one string to Java setCountry and frees its local reference afterward.
		/// </summary>
		[Register ("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCountry (string? country)
		{
			IntPtr native_country = JNIEnv.NewString (country);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_country);
				const string __id = "setCountry.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_country);
			}
		}

		/// <summary>
		/// Handler for setDataCharSet.
		/// </summary>
		static Delegate GetSetDataCharSet_Ljava_lang_String_Handler ()
		{
			if (cb_setDataCharSet_Ljava_lang_String_ == null)
				cb_setDataCharSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDataCharSet_Ljava_lang_String_);
			return cb_setDataCharSet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setDataCharSet.
		/// </summary>
		static void n_SetDataCharSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charset)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? charset = JNIEnv.GetString (native_charset, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDataCharSet (charset);
		}

		/// <summary>
		/// Forwards the charset name to Java setDataCharSet; separate from setCharSet on the Java
		/// side.
		/// </summary>
		[Register ("setDataCharSet", "(Ljava/lang/String;)V", "GetSetDataCharSet_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDataCharSet (string? charset)
		{
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charset);
				const string __id = "setDataCharSet.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

		/// <summary>
		/// Handler for the five-int setForm overload.
		/// </summary>
		static Delegate GetSetForm_IIIIIHandler ()
		{
			if (cb_setForm_IIIII == null)
				cb_setForm_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_SetForm_IIIII);
			return cb_setForm_IIIII;
		}

		/// <summary>
		/// Java entry for the five-int setForm.
		/// </summary>
		static void n_SetForm_IIIII (IntPtr jnienv, IntPtr native__this, int horizonOffset, int resolX, int resolY, int labelHeight, int quantity)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetForm (horizonOffset, resolX, resolY, labelHeight, quantity);
		}

		/// <summary>
		/// Five-int form: offset, the two resolutions, label height and quantity, with no label
		/// width.
		/// </summary>
		[Register ("setForm", "(IIIII)V", "GetSetForm_IIIIIHandler")]
		public virtual unsafe void SetForm (int horizonOffset, int resolX, int resolY, int labelHeight, int quantity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (horizonOffset);
			__args [1] = new JniArgumentValue (resolX);
			__args [2] = new JniArgumentValue (resolY);
			__args [3] = new JniArgumentValue (labelHeight);
			__args [4] = new JniArgumentValue (quantity);
			const string __id = "setForm.(IIIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the six-int setForm overload.
		/// </summary>
		static Delegate GetSetForm_IIIIIIHandler ()
		{
			if (cb_setForm_IIIIII == null)
				cb_setForm_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIII_V) n_SetForm_IIIIII);
			return cb_setForm_IIIIII;
		}

		/// <summary>
		/// Java entry for the six-int setForm.
		/// </summary>
		static void n_SetForm_IIIIII (IntPtr jnienv, IntPtr native__this, int horizonOffset, int resolX, int resolY, int labelHeight, int labelWidth, int quantity)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetForm (horizonOffset, resolX, resolY, labelHeight, labelWidth, quantity);
		}

		/// <summary>
		/// Six-int form: adds labelWidth before quantity.
		/// </summary>
		[Register ("setForm", "(IIIIII)V", "GetSetForm_IIIIIIHandler")]
		public virtual unsafe void SetForm (int horizonOffset, int resolX, int resolY, int labelHeight, int labelWidth, int quantity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (horizonOffset);
			__args [1] = new JniArgumentValue (resolX);
			__args [2] = new JniArgumentValue (resolY);
			__args [3] = new JniArgumentValue (labelHeight);
			__args [4] = new JniArgumentValue (labelWidth);
			__args [5] = new JniArgumentValue (quantity);
			const string __id = "setForm.(IIIIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the seven-int setForm overload.
		/// </summary>
		static Delegate GetSetForm_IIIIIIIHandler ()
		{
			if (cb_setForm_IIIIIII == null)
				cb_setForm_IIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIII_V) n_SetForm_IIIIIII);
			return cb_setForm_IIIIIII;
		}

		/// <summary>
		/// Java entry for the seven-int setForm.
		/// </summary>
		static void n_SetForm_IIIIIII (IntPtr jnienv, IntPtr native__this, int horizonOffset, int resolX, int resolY, int labelHeight, int labelWidth, int rotate, int quantity)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetForm (horizonOffset, resolX, resolY, labelHeight, labelWidth, rotate, quantity);
		}

		/// <summary>
		/// Seven-int form: adds rotate between labelWidth and quantity, so quantity is always the
		/// last argument.
		/// </summary>
		[Register ("setForm", "(IIIIIII)V", "GetSetForm_IIIIIIIHandler")]
		public virtual unsafe void SetForm (int horizonOffset, int resolX, int resolY, int labelHeight, int labelWidth, int rotate, int quantity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (horizonOffset);
			__args [1] = new JniArgumentValue (resolX);
			__args [2] = new JniArgumentValue (resolY);
			__args [3] = new JniArgumentValue (labelHeight);
			__args [4] = new JniArgumentValue (labelWidth);
			__args [5] = new JniArgumentValue (rotate);
			__args [6] = new JniArgumentValue (quantity);
			const string __id = "setForm.(IIIIIII)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Marked obsolete to match SetFormMode, so building its delegate does not raise warnings
		/// of its own.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetFormModeHandler ()
		{
			if (cb_setFormMode == null)
				cb_setFormMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetFormMode);
			return cb_setFormMode;
		}

		/// <summary>
		/// Java entry for setFormMode; still routes to a managed override.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetFormMode (IntPtr jnienv, IntPtr native__this)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFormMode ();
		}

		/// <summary>
		/// Obsolete, but still forwards to Java setFormMode with no arguments.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setFormMode", "()V", "GetSetFormModeHandler")]
		public virtual unsafe void SetFormMode ()
		{
			const string __id = "setFormMode.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Marked obsolete along with SetJournalMode.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetJournalModeHandler ()
		{
			if (cb_setJournalMode == null)
				cb_setJournalMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetJournalMode);
			return cb_setJournalMode;
		}

		/// <summary>
		/// Java entry for setJournalMode.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetJournalMode (IntPtr jnienv, IntPtr native__this)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetJournalMode ();
		}

		/// <summary>
		/// Obsolete; still forwards to Java setJournalMode.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setJournalMode", "()V", "GetSetJournalModeHandler")]
		public virtual unsafe void SetJournalMode ()
		{
			const string __id = "setJournalMode.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for setJustification.
		/// </summary>
		static Delegate GetSetJustification_IHandler ()
		{
			if (cb_setJustification_I == null)
				cb_setJustification_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetJustification_I);
			return cb_setJustification_I;
		}

		/// <summary>
		/// Java entry for setJustification.
		/// </summary>
		static void n_SetJustification_I (IntPtr jnienv, IntPtr native__this, int justify)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetJustification (justify);
		}

		/// <summary>
		/// Passes one int to Java setJustification.
		/// </summary>
		[Register ("setJustification", "(I)V", "GetSetJustification_IHandler")]
		public virtual unsafe void SetJustification (int justify)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (justify);
			const string __id = "setJustification.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setMagnify, two ints.
		/// </summary>
		static Delegate GetSetMagnify_IIHandler ()
		{
			if (cb_setMagnify_II == null)
				cb_setMagnify_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMagnify_II);
			return cb_setMagnify_II;
		}

		/// <summary>
		/// Java entry for setMagnify.
		/// </summary>
		static void n_SetMagnify_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMagnify (width, height);
		}

		/// <summary>
		/// Sends width then height to Java setMagnify.
		/// </summary>
		[Register ("setMagnify", "(II)V", "GetSetMagnify_IIHandler")]
		public virtual unsafe void SetMagnify (int width, int height)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			const string __id = "setMagnify.(II)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setMeasure.
		/// </summary>
		static Delegate GetSetMeasure_IHandler ()
		{
			if (cb_setMeasure_I == null)
				cb_setMeasure_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMeasure_I);
			return cb_setMeasure_I;
		}

		/// <summary>
		/// Java entry for setMeasure.
		/// </summary>
		static void n_SetMeasure_I (IntPtr jnienv, IntPtr native__this, int measure)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeasure (measure);
		}

		/// <summary>
		/// Passes one int to Java setMeasure.
		/// </summary>
		[Register ("setMeasure", "(I)V", "GetSetMeasure_IHandler")]
		public virtual unsafe void SetMeasure (int measure)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (measure);
			const string __id = "setMeasure.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setMedia.
		/// </summary>
		static Delegate GetSetMedia_IHandler ()
		{
			if (cb_setMedia_I == null)
				cb_setMedia_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMedia_I);
			return cb_setMedia_I;
		}

		/// <summary>
		/// Java entry for setMedia.
		/// </summary>
		static void n_SetMedia_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMedia (mode);
		}

		/// <summary>
		/// Passes one mode int to Java setMedia.
		/// </summary>
		[Register ("setMedia", "(I)V", "GetSetMedia_IHandler")]
		public virtual unsafe void SetMedia (int mode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			const string __id = "setMedia.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setMultiLine.
		/// </summary>
		static Delegate GetSetMultiLine_IHandler ()
		{
			if (cb_setMultiLine_I == null)
				cb_setMultiLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMultiLine_I);
			return cb_setMultiLine_I;
		}

		/// <summary>
		/// Java entry for setMultiLine.
		/// </summary>
		static void n_SetMultiLine_I (IntPtr jnienv, IntPtr native__this, int lineHeight)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMultiLine (lineHeight);
		}

		/// <summary>
		/// Passes the line height to Java setMultiLine.
		/// </summary>
		[Register ("setMultiLine", "(I)V", "GetSetMultiLine_IHandler")]
		public virtual unsafe void SetMultiLine (int lineHeight)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lineHeight);
			const string __id = "setMultiLine.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setPageWidth.
		/// </summary>
		static Delegate GetSetPageWidth_IHandler ()
		{
			if (cb_setPageWidth_I == null)
				cb_setPageWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPageWidth_I);
			return cb_setPageWidth_I;
		}

		/// <summary>
		/// Java entry for setPageWidth.
		/// </summary>
		static void n_SetPageWidth_I (IntPtr jnienv, IntPtr native__this, int pageWidth)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPageWidth (pageWidth);
		}

		/// <summary>
		/// Passes one int to Java setPageWidth.
		/// </summary>
		[Register ("setPageWidth", "(I)V", "GetSetPageWidth_IHandler")]
		public virtual unsafe void SetPageWidth (int pageWidth)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pageWidth);
			const string __id = "setPageWidth.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setPattern.
		/// </summary>
		static Delegate GetSetPattern_IHandler ()
		{
			if (cb_setPattern_I == null)
				cb_setPattern_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPattern_I);
			return cb_setPattern_I;
		}

		/// <summary>
		/// Java entry for setPattern.
		/// </summary>
		static void n_SetPattern_I (IntPtr jnienv, IntPtr native__this, int patternNum)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPattern (patternNum);
		}

		/// <summary>
		/// Passes patternNum to Java setPattern.
		/// </summary>
		[Register ("setPattern", "(I)V", "GetSetPattern_IHandler")]
		public virtual unsafe void SetPattern (int patternNum)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (patternNum);
			const string __id = "setPattern.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setSpeed.
		/// </summary>
		static Delegate GetSetSpeed_IHandler ()
		{
			if (cb_setSpeed_I == null)
				cb_setSpeed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSpeed_I);
			return cb_setSpeed_I;
		}

		/// <summary>
		/// Java entry for setSpeed.
		/// </summary>
		static void n_SetSpeed_I (IntPtr jnienv, IntPtr native__this, int speed)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSpeed (speed);
		}

		/// <summary>
		/// Passes one int to Java setSpeed.
		/// </summary>
		[Register ("setSpeed", "(I)V", "GetSetSpeed_IHandler")]
		public virtual unsafe void SetSpeed (int speed)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (speed);
			const string __id = "setSpeed.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for setTone.
		/// </summary>
		static Delegate GetSetTone_IHandler ()
		{
			if (cb_setTone_I == null)
				cb_setTone_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTone_I);
			return cb_setTone_I;
		}

		/// <summary>
		/// Java entry for setTone.
		/// </summary>
		static void n_SetTone_I (IntPtr jnienv, IntPtr native__this, int tone)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTone (tone);
		}

		/// <summary>
		/// Passes one int to Java setTone.
		/// </summary>
		[Register ("setTone", "(I)V", "GetSetTone_IHandler")]
		public virtual unsafe void SetTone (int tone)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tone);
			const string __id = "setTone.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the one-argument userString overload.
		/// </summary>
		static Delegate GetUserString_Ljava_lang_String_Handler ()
		{
			if (cb_userString_Ljava_lang_String_ == null)
				cb_userString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UserString_Ljava_lang_String_);
			return cb_userString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for userString with one string.
		/// </summary>
		static void n_UserString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userstr)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userstr = JNIEnv.GetString (native_userstr, JniHandleOwnership.DoNotTransfer)!;
			__this.UserString (userstr);
		}

		/// <summary>
		/// Sends a single string to Java userString; a null argument reaches Java as null.
		/// </summary>
		[Register ("userString", "(Ljava/lang/String;)V", "GetUserString_Ljava_lang_String_Handler")]
		public virtual unsafe void UserString (string? userstr)
		{
			IntPtr native_userstr = JNIEnv.NewString (userstr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userstr);
				const string __id = "userString.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userstr);
			}
		}

		/// <summary>
		/// Handler for the userString overload that adds a boolean.
		/// </summary>
		static Delegate GetUserString_Ljava_lang_String_ZHandler ()
		{
			if (cb_userString_Ljava_lang_String_Z == null)
				cb_userString_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_UserString_Ljava_lang_String_Z);
			return cb_userString_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java entry for userString with the boolean; both values pass through unchanged.
		/// </summary>
		static void n_UserString_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_userstr, bool withCRLF)
		{
			CPCL __this = global::Java.Lang.Object.GetObject<CPCL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userstr = JNIEnv.GetString (native_userstr, JniHandleOwnership.DoNotTransfer)!;
			__this.UserString (userstr, withCRLF);
		}

		/// <summary>
		/// Two slots: the string reference, then withCRLF as a JNI boolean, matching
		/// (Ljava/lang/String;Z)V.
		/// </summary>
		[Register ("userString", "(Ljava/lang/String;Z)V", "GetUserString_Ljava_lang_String_ZHandler")]
		public virtual unsafe void UserString (string? userstr, bool withCRLF)
		{
			IntPtr native_userstr = JNIEnv.NewString (userstr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userstr);
				__args [1] = new JniArgumentValue (withCRLF);
				const string __id = "userString.(Ljava/lang/String;Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The string reference is freed here, whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_userstr);
			}
		}

	}
}
