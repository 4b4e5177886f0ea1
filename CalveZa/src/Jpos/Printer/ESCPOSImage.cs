/*
 * Exposes the methods of one Java class to managed code through JNI, and each managed member
 * returns the Java method's int result unchanged. Outgoing calls go through the shared static
 * _members table, which holds the Java class and resolves method IDs from the name-and-signature
 * strings in each member. Incoming calls use a delegate for each overridable Java method, created
 * on first use and pointing at a static n_ method: that method finds the managed wrapper for the
 * Java this and calls the virtual C# member, so a managed subclass can replace the Java behavior.
 * Arguments are converted on each crossing: Java strings and arrays are created and released per
 * call, bitmaps pass by handle, and byte buffers are copied both ways so that writes on either
 * side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Jpos.Printer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']"
    [global::Android.Runtime.Register("com/telrador/jpos/printer/ESCPOSImage", DoNotGenerateAcw = true)]
    public class ESCPOSImage : global::Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class object, shared by every instance of this wrapper. It is
        /// resolved from the registered JNI name "com/telrador/jpos/printer/ESCPOSImage".
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                // Declared new to hide the base Java.Lang.Object class_ref, so code in this
                // wrapper that reads class_ref gets this Java class rather than java.lang.Object.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Both attributes keep this member out of debugger views and editor completion; they do
        /// not change runtime behavior.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning the one static table means every instance shares a single set of cached
            // method IDs for its outgoing calls.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Gives the runtime the Java class this binding stands for, read from the same shared
            // table as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // The runtime compares this type with the object's actual managed type. When they
            // match, calls dispatch virtually in Java. When a managed subclass is involved, they
            // go non-virtually to this class's Java method, so an override that calls base does
            // not loop back into itself.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object of this class; transfer says whether
        /// the wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected ESCPOSImage(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI class name must match the Register attribute on the class, because every __id
        /// string below is looked up against that Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/jpos/printer/ESCPOSImage", typeof (global::Com.Telrador.Jpos.Printer.ESCPOSImage));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/constructor[@name='ESCPOSImage' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ESCPOSImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this wrapper, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The runtime type from GetType is passed so that a managed subclass gets its own Java
            // counterpart rather than this class; the call yields a local reference.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef hands that local reference to this wrapper, which keeps its own
            // reference and releases the local one. This must come before FinishCreateInstance,
            // which works on this object's handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same signature and arguments that started it, so the
            // two calls must stay paired.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/constructor[@name='ESCPOSImage' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(I)V", "")]
        public unsafe ESCPOSImage (int iSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The argument buffer lives on the stack only for this call, which is enough because
            // both JNI calls finish before the constructor returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // iSize is passed through as is; no range check is made on the managed side.
            __args [0] = new JniArgumentValue (iSize);
            var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
        }

        /// <summary>
        /// Static, so the delegate stays referenced and is not collected while Java may still call
        /// through it.
        /// </summary>
        static Delegate cb_getImageBufferSize;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on ImageBufferSize. The runtime looks it up by that name
        /// when a managed subclass overrides the property and registers the returned delegate as
        /// the Java method's native implementation.
        /// </summary>
        static Delegate GetGetImageBufferSizeHandler ()
        {
            // CreateDelegate wraps the static method so that a managed exception is handled at the
            // JNI boundary instead of unwinding through Java frames.
            if (cb_getImageBufferSize == null)
                cb_getImageBufferSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageBufferSize);
            return cb_getImageBufferSize;
        }

        /// <summary>
        /// Runs when Java calls getImageBufferSize on an object whose managed type overrides it.
        /// GetObject uses DoNotTransfer because the reference belongs to the JNI call, and the
        /// virtual property then runs the most-derived override.
        /// </summary>
        static int n_GetImageBufferSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telrador.Jpos.Printer.ESCPOSImage __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ImageBufferSize;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/method[@name='getImageBufferSize' and count(parameter)=0]"
        public virtual unsafe int ImageBufferSize
        {
            // The third argument names the connector above, which links the Java getter to managed
            // overrides.
            [Register ("getImageBufferSize", "()I", "GetGetImageBufferSizeHandler")]
            get
            {
                const string __id = "getImageBufferSize.()I";
                try {
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Same connector pattern as ImageBufferSize, here for getImageSize.
        /// </summary>
        static Delegate cb_getImageSize;
#pragma warning disable 0169
        static Delegate GetGetImageSizeHandler ()
        {
            if (cb_getImageSize == null)
                cb_getImageSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageSize);
            return cb_getImageSize;
        }

        /// <summary>
        /// Resolves the managed wrapper for the Java this and returns its possibly overridden
        /// ImageSize.
        /// </summary>
        static int n_GetImageSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telrador.Jpos.Printer.ESCPOSImage __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ImageSize;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/method[@name='getImageSize' and count(parameter)=0]"
        public virtual unsafe int ImageSize
        {
            [Register ("getImageSize", "()I", "GetGetImageSizeHandler")]
            get
            {
                // Same form as the ImageBufferSize id; only the Java method name differs.
                const string __id = "getImageSize.()I";
                try {
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for getImage(byte[]), using the marshal shape with one object argument and an
        /// int result.
        /// </summary>
        static Delegate cb_getImage_arrayB;
#pragma warning disable 0169
        static Delegate GetGetImage_arrayBHandler ()
        {
            if (cb_getImage_arrayB == null)
                cb_getImage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetImage_arrayB);
            return cb_getImage_arrayB;
        }

        /// <summary>
        /// Handles the reverse path for getImage. GetArray copies the Java byte[] into a new
        /// managed array, the override reads or fills it, and CopyArray writes the managed contents
        /// back so that Java sees any change. When the managed array is null the copy-back is
        /// skipped.
        /// </summary>
        static int n_GetImage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBuffer)
        {
            global::Com.Telrador.Jpos.Printer.ESCPOSImage __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] imageBuffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_imageBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.GetImage (imageBuffer);
            if (imageBuffer != null)
                global::Android.Runtime.JNIEnv.CopyArray (imageBuffer, native_imageBuffer);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/method[@name='getImage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("getImage", "([B)I", "GetGetImage_arrayBHandler")]
        public virtual unsafe int GetImage (byte[] imageBuffer)
        {
            const string __id = "getImage.([B)I";
            // NewArray creates a Java byte[] holding a copy of imageBuffer, for example a 384-byte
            // buffer becomes a 384-byte Java array; Java works on that copy, not on the managed
            // array.
            IntPtr native_imageBuffer = global::Android.Runtime.JNIEnv.NewArray (imageBuffer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_imageBuffer);
                // The int result is returned as is; its meaning is set by the Java method.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Runs whether the call returns or throws. The Java array's contents are copied
                // back over imageBuffer, so bytes written by Java become visible to the caller,
                // and the local reference is released. With a null imageBuffer both steps are
                // skipped.
                if (imageBuffer != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_imageBuffer, imageBuffer);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageBuffer);
                }
            // Keeps imageBuffer reachable until the JNI call and the copy-back are done.
            GC.KeepAlive (imageBuffer);
            }
        }

        static Delegate cb_printBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the one-argument printBitmap(Bitmap); each overload has its own delegate
        /// field because the JNI signatures differ.
        /// </summary>
        static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_Handler ()
        {
            if (cb_printBitmap_Landroid_graphics_Bitmap_ == null)
                cb_printBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintBitmap_Landroid_graphics_Bitmap_);
            return cb_printBitmap_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// GetObject returns the managed Bitmap wrapper for the Java reference without taking
        /// ownership of it, and the override receives that wrapper.
        /// </summary>
        static int n_PrintBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
        {
            global::Com.Telrador.Jpos.Printer.ESCPOSImage __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap bitmap = (global::Android.Graphics.Bitmap) global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.PrintBitmap (bitmap);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/method[@name='printBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
        [Register ("printBitmap", "(Landroid/graphics/Bitmap;)I", "GetPrintBitmap_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap bitmap)
        {
            const string __id = "printBitmap.(Landroid/graphics/Bitmap;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null bitmap is sent as a zero handle, which Java receives as null; otherwise
                // the existing Java object is passed by reference and no pixels are copied.
                __args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            // Keeps the managed bitmap wrapper alive until Java returns, so a collection during
            // the call cannot release its handle.
            GC.KeepAlive (bitmap);
            }
        }

        /// <summary>
        /// Connector for printBitmap(Bitmap, int); the marshal shape adds one int after the object
        /// argument.
        /// </summary>
        static Delegate cb_printBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
        static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IHandler ()
        {
            if (cb_printBitmap_Landroid_graphics_Bitmap_I == null)
                cb_printBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PrintBitmap_Landroid_graphics_Bitmap_I);
            return cb_printBitmap_Landroid_graphics_Bitmap_I;
        }

        /// <summary>
        /// size reaches the override unchanged, in the position Java supplied it.
        /// </summary>
        static int n_PrintBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int size)
        {
            global::Com.Telrador.Jpos.Printer.ESCPOSImage __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap bitmap = (global::Android.Graphics.Bitmap) global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.PrintBitmap (bitmap, size);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/method[@name='printBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
        [Register ("printBitmap", "(Landroid/graphics/Bitmap;I)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IHandler")]
        public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap bitmap, int size)
        {
            const string __id = "printBitmap.(Landroid/graphics/Bitmap;I)I";
            try {
                // Two slots in Java parameter order, bitmap then size, matching the signature
                // (Landroid/graphics/Bitmap;I)I.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
                __args [1] = new JniArgumentValue (size);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            GC.KeepAlive (bitmap);
            }
        }

        /// <summary>
        /// Connector for printBitmap(Bitmap, int, int), with two int arguments after the object.
        /// </summary>
        static Delegate cb_printBitmap_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
        static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler ()
        {
            if (cb_printBitmap_Landroid_graphics_Bitmap_II == null)
                cb_printBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_PrintBitmap_Landroid_graphics_Bitmap_II);
            return cb_printBitmap_Landroid_graphics_Bitmap_II;
        }

        /// <summary>
        /// brightness and reverseprint are passed to the override in the order Java supplied them.
        /// </summary>
        static int n_PrintBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int brightness, int reverseprint)
        {
            global::Com.Telrador.Jpos.Printer.ESCPOSImage __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap bitmap = (global::Android.Graphics.Bitmap) global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.PrintBitmap (bitmap, brightness, reverseprint);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("printBitmap", "(Landroid/graphics/Bitmap;II)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler")]
        public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap bitmap, int brightness, int reverseprint)
        {
            const string __id = "printBitmap.(Landroid/graphics/Bitmap;II)I";
            try {
                // Three slots in the order of (Landroid/graphics/Bitmap;II)I; swapping the two int
                // slots would silently swap brightness and reverseprint on the Java side.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
                __args [1] = new JniArgumentValue (brightness);
                __args [2] = new JniArgumentValue (reverseprint);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            GC.KeepAlive (bitmap);
            }
        }

        static Delegate cb_printBitmap_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetPrintBitmap_Ljava_lang_String_Handler ()
        {
            if (cb_printBitmap_Ljava_lang_String_ == null)
                cb_printBitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintBitmap_Ljava_lang_String_);
            return cb_printBitmap_Ljava_lang_String_;
        }

        /// <summary>
        /// GetString copies the Java string into a managed string, so the override gets a copy and
        /// cannot change the Java string.
        /// </summary>
        static int n_PrintBitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName)
        {
            global::Com.Telrador.Jpos.Printer.ESCPOSImage __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bitmapName = global::Android.Runtime.JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintBitmap (bitmapName);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/method[@name='printBitmap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printBitmap", "(Ljava/lang/String;)I", "GetPrintBitmap_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintBitmap (string bitmapName)
        {
            const string __id = "printBitmap.(Ljava/lang/String;)I";
            // NewString makes a Java string local reference from bitmapName; it is not cached, so
            // each call creates one and releases it.
            IntPtr native_bitmapName = global::Android.Runtime.JNIEnv.NewString (bitmapName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_bitmapName);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Deleted whether the call returns or throws, so repeated calls do not fill the
                // JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitmapName);
            }
        }

        static Delegate cb_printBitmap_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetPrintBitmap_Ljava_lang_String_IHandler ()
        {
            if (cb_printBitmap_Ljava_lang_String_I == null)
                cb_printBitmap_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PrintBitmap_Ljava_lang_String_I);
            return cb_printBitmap_Ljava_lang_String_I;
        }

        /// <summary>
        /// Same conversion as the one-argument string overload, with size passed through unchanged.
        /// </summary>
        static int n_PrintBitmap_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int size)
        {
            global::Com.Telrador.Jpos.Printer.ESCPOSImage __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bitmapName = global::Android.Runtime.JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintBitmap (bitmapName, size);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/method[@name='printBitmap' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("printBitmap", "(Ljava/lang/String;I)I", "GetPrintBitmap_Ljava_lang_String_IHandler")]
        public virtual unsafe int PrintBitmap (string bitmapName, int size)
        {
            const string __id = "printBitmap.(Ljava/lang/String;I)I";
            // Like the one-argument overload, one Java string is created per call and released in
            // the finally block.
            IntPtr native_bitmapName = global::Android.Runtime.JNIEnv.NewString (bitmapName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_bitmapName);
                __args [1] = new JniArgumentValue (size);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitmapName);
            }
        }

        /// <summary>
        /// Connector for printImageFile, which has the same argument shape as the three-argument
        /// printBitmap but a separate Java method name.
        /// </summary>
        static Delegate cb_printImageFile_Ljava_lang_String_II;
#pragma warning disable 0169
        static Delegate GetPrintImageFile_Ljava_lang_String_IIHandler ()
        {
            if (cb_printImageFile_Ljava_lang_String_II == null)
                cb_printImageFile_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_PrintImageFile_Ljava_lang_String_II);
            return cb_printImageFile_Ljava_lang_String_II;
        }

        /// <summary>
        /// The Java string is copied into managed form, and the two ints pass through unchanged to
        /// the possibly overridden PrintImageFile.
        /// </summary>
        static int n_PrintImageFile_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int brightness, int reverseprint)
        {
            global::Com.Telrador.Jpos.Printer.ESCPOSImage __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ESCPOSImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bitmapName = global::Android.Runtime.JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintImageFile (bitmapName, brightness, reverseprint);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ESCPOSImage']/method[@name='printImageFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("printImageFile", "(Ljava/lang/String;II)I", "GetPrintImageFile_Ljava_lang_String_IIHandler")]
        public virtual unsafe int PrintImageFile (string bitmapName, int brightness, int reverseprint)
        {
            // A different Java method from every printBitmap overload, so changing the name in
            // __id would bind this member to another Java method.
            const string __id = "printImageFile.(Ljava/lang/String;II)I";
            IntPtr native_bitmapName = global::Android.Runtime.JNIEnv.NewString (bitmapName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_bitmapName);
                __args [1] = new JniArgumentValue (brightness);
                __args [2] = new JniArgumentValue (reverseprint);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Releases the string's local reference on every exit path, including when Java
                // throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitmapName);
            }
        }

    }
}
