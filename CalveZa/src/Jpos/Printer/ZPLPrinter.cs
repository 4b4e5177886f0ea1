using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Com.Telrador.Port.Android;
using System.Collections;

namespace Com.Telrador.Jpos.Printer
{
    [global::Android.Runtime.Register ("com/telrador/jpos/printer/ZPLPrinter", DoNotGenerateAcw=true)]
    public class ZPLPrinter : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/jpos/printer/ZPLPrinter", typeof (ZPLPrinter));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected ZPLPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ZPLPrinter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [Android.Runtime.Register (".ctor", "(Lcom/telrador/port/android/DeviceConnection;)V", "")]
        public unsafe ZPLPrinter (global::Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/telrador/port/android/DeviceConnection;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                GC.KeepAlive (connection);
            }
        }

        [Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ZPLPrinter (string charSet) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/lang/String;)V";
            IntPtr native_charSet = JNIEnv.NewString (charSet);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_charSet);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_charSet);
            }
        }

        [Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/telrador/port/android/DeviceConnection;)V", "")]
        public unsafe ZPLPrinter (string charset, global::Com.Telrador.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/lang/String;Lcom/telrador/port/android/DeviceConnection;)V";
            IntPtr native_charset = JNIEnv.NewString (charset);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_charset);
                __args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_charset);
                GC.KeepAlive (connection);
            }
        }

        static Delegate cb_getEmulation;
    #pragma warning disable 0169
        static Delegate GetGetEmulationHandler ()
        {
            if (cb_getEmulation == null)
                cb_getEmulation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEmulation);
            return cb_getEmulation;
        }

        static int n_GetEmulation (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Emulation;
        }
    #pragma warning restore 0169

        static IntPtr id_getEmulation;
        public unsafe virtual int Emulation {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='getEmulation' and count(parameter)=0]"
            [Register ("getEmulation", "()I", "GetGetEmulationHandler")]
            get {
                if (id_getEmulation == IntPtr.Zero)
                    id_getEmulation = JNIEnv.GetMethodID (class_ref, "getEmulation", "()I");
                try {

                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getEmulation);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getEmulation);
                } finally {
                }
            }
        }

        static Delegate cb_getModel;
    #pragma warning disable 0169
        static Delegate GetGetModelHandler ()
        {
            if (cb_getModel == null)
                cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetModel);
            return cb_getModel;
        }

        static int n_GetModel (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Model;
        }
    #pragma warning restore 0169

        static IntPtr id_getModel;
        public unsafe virtual int Model {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='getModel' and count(parameter)=0]"
            [Register ("getModel", "()I", "GetGetModelHandler")]
            get {
                if (id_getModel == IntPtr.Zero)
                    id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()I");
                try {

                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getModel);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getModel);
                } finally {
                }
            }
        }

        static Delegate cb_deleteGraphic_Ljava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetDeleteGraphic_Ljava_lang_String_Handler ()
        {
            if (cb_deleteGraphic_Ljava_lang_String_ == null)
                cb_deleteGraphic_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteGraphic_Ljava_lang_String_);
            return cb_deleteGraphic_Ljava_lang_String_;
        }

        static void n_DeleteGraphic_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageSaveName)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string imageSaveName = JNIEnv.GetString (native_imageSaveName, JniHandleOwnership.DoNotTransfer);
            __this.DeleteGraphic (imageSaveName);
        }
    #pragma warning restore 0169

        static IntPtr id_deleteGraphic_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='deleteGraphic' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("deleteGraphic", "(Ljava/lang/String;)V", "GetDeleteGraphic_Ljava_lang_String_Handler")]
        public unsafe virtual void DeleteGraphic (string imageSaveName) {
            if (id_deleteGraphic_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteGraphic_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteGraphic", "(Ljava/lang/String;)V");
            IntPtr native_imageSaveName = JNIEnv.NewString (imageSaveName);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_imageSaveName);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteGraphic_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_deleteGraphic_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_imageSaveName);
            }
        }

        static Delegate cb_directCommand_Ljava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetDirectCommand_Ljava_lang_String_Handler ()
        {
            if (cb_directCommand_Ljava_lang_String_ == null)
                cb_directCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DirectCommand_Ljava_lang_String_);
            return cb_directCommand_Ljava_lang_String_;
        }

        static void n_DirectCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
            __this.DirectCommand (command);
        }
    #pragma warning restore 0169

        static IntPtr id_directCommand_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='directCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("directCommand", "(Ljava/lang/String;)V", "GetDirectCommand_Ljava_lang_String_Handler")]
        public unsafe virtual void DirectCommand (string command) {
            if (id_directCommand_Ljava_lang_String_ == IntPtr.Zero)
                id_directCommand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "directCommand", "(Ljava/lang/String;)V");
            IntPtr native_command = JNIEnv.NewString (command);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_command);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_directCommand_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_directCommand_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_command);
            }
        }

        static Delegate cb_downloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetDownloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_Handler ()
        {
            if (cb_downloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_ == null)
                cb_downloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_);
            return cb_downloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_;
        }

        static void n_DownloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, IntPtr native_imageSaveName)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
            string imageSaveName = JNIEnv.GetString (native_imageSaveName, JniHandleOwnership.DoNotTransfer);
            __this.DownloadGraphic (bitmap, imageSaveName);
        }
    #pragma warning restore 0169

        static IntPtr id_downloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='downloadGraphic' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String']]"
        [Register ("downloadGraphic", "(Landroid/graphics/Bitmap;Ljava/lang/String;)V", "GetDownloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_Handler")]
        public unsafe virtual void DownloadGraphic (global::Android.Graphics.Bitmap bitmap, string imageSaveName) {
            if (id_downloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_ == IntPtr.Zero)
                id_downloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadGraphic", "(Landroid/graphics/Bitmap;Ljava/lang/String;)V");
            IntPtr native_imageSaveName = JNIEnv.NewString (imageSaveName);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (bitmap);
                __args [1] = new JValue (native_imageSaveName);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_downloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_downloadGraphic_Landroid_graphics_Bitmap_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_imageSaveName);
                GC.KeepAlive (bitmap);
            }
        }

        static Delegate cb_downloadGraphic_Ljava_lang_String_Ljava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetDownloadGraphic_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_downloadGraphic_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_downloadGraphic_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadGraphic_Ljava_lang_String_Ljava_lang_String_);
            return cb_downloadGraphic_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_DownloadGraphic_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, IntPtr native_imageSaveName)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
            string imageSaveName = JNIEnv.GetString (native_imageSaveName, JniHandleOwnership.DoNotTransfer);
            __this.DownloadGraphic (filename, imageSaveName);
        }
    #pragma warning restore 0169

        static IntPtr id_downloadGraphic_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='downloadGraphic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("downloadGraphic", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadGraphic_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void DownloadGraphic (string filename, string imageSaveName) {
            if (id_downloadGraphic_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_downloadGraphic_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadGraphic", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_filename = JNIEnv.NewString (filename);
            IntPtr native_imageSaveName = JNIEnv.NewString (imageSaveName);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_filename);
                __args [1] = new JValue (native_imageSaveName);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_downloadGraphic_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_downloadGraphic_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filename);
                JNIEnv.DeleteLocalRef (native_imageSaveName);
            }
        }

        static Delegate cb_endPage_I;
    #pragma warning disable 0169
        static Delegate GetEndPage_IHandler ()
        {
            if (cb_endPage_I == null)
                cb_endPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_EndPage_I);
            return cb_endPage_I;
        }

        static void n_EndPage_I (IntPtr jnienv, IntPtr native__this, int quantity)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EndPage (quantity);
        }
    #pragma warning restore 0169

        static IntPtr id_endPage_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='endPage' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("endPage", "(I)V", "GetEndPage_IHandler")]
        public unsafe virtual void EndPage (int quantity) {
            if (id_endPage_I == IntPtr.Zero)
                id_endPage_I = JNIEnv.GetMethodID (class_ref, "endPage", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (quantity);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_endPage_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_endPage_I, __args);
            } finally {
            }
        }

        static Delegate cb_endPage_IIILjava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetEndPage_IIILjava_lang_String_Handler ()
        {
            if (cb_endPage_IIILjava_lang_String_ == null)
                cb_endPage_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_EndPage_IIILjava_lang_String_);
            return cb_endPage_IIILjava_lang_String_;
        }

        static void n_EndPage_IIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int q, int p, int r, IntPtr native_o)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string o = JNIEnv.GetString (native_o, JniHandleOwnership.DoNotTransfer);
            __this.EndPage (q, p, r, o);
        }
    #pragma warning restore 0169

        static IntPtr id_endPage_IIILjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='endPage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
        [Register ("endPage", "(IIILjava/lang/String;)V", "GetEndPage_IIILjava_lang_String_Handler")]
        public unsafe virtual void EndPage (int q, int p, int r, string o) {
            if (id_endPage_IIILjava_lang_String_ == IntPtr.Zero)
                id_endPage_IIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "endPage", "(IIILjava/lang/String;)V");
            IntPtr native_o = JNIEnv.NewString (o);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (q);
                __args [1] = new JValue (p);
                __args [2] = new JValue (r);
                __args [3] = new JValue (native_o);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_endPage_IIILjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_endPage_IIILjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_o);
            }
        }

        static Delegate cb_getPrinterInfo_arrayBIarrayB;
    #pragma warning disable 0169
        static Delegate GetGetPrinterInfo_arrayBIarrayBHandler ()
        {
            if (cb_getPrinterInfo_arrayBIarrayB == null)
                cb_getPrinterInfo_arrayBIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int>) n_GetPrinterInfo_arrayBIarrayB);
            return cb_getPrinterInfo_arrayBIarrayB;
        }

        static int n_GetPrinterInfo_arrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ucToPrinter, int wLength, IntPtr native_ucFromResponse)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] ucToPrinter = (byte[]) JNIEnv.GetArray (native_ucToPrinter, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] ucFromResponse = (byte[]) JNIEnv.GetArray (native_ucFromResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.GetPrinterInfo (ucToPrinter, wLength, ucFromResponse);
            if (ucToPrinter != null)
                JNIEnv.CopyArray (ucToPrinter, native_ucToPrinter);
            if (ucFromResponse != null)
                JNIEnv.CopyArray (ucFromResponse, native_ucFromResponse);
            return __ret;
        }
    #pragma warning restore 0169

        static IntPtr id_getPrinterInfo_arrayBIarrayB;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='getPrinterInfo' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
        [Register ("getPrinterInfo", "([BI[B)I", "GetGetPrinterInfo_arrayBIarrayBHandler")]
        public unsafe virtual int GetPrinterInfo (byte[] ucToPrinter, int wLength, byte[] ucFromResponse) {
            if (id_getPrinterInfo_arrayBIarrayB == IntPtr.Zero)
                id_getPrinterInfo_arrayBIarrayB = JNIEnv.GetMethodID (class_ref, "getPrinterInfo", "([BI[B)I");
            IntPtr native_ucToPrinter = JNIEnv.NewArray (ucToPrinter);
            IntPtr native_ucFromResponse = JNIEnv.NewArray (ucFromResponse);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_ucToPrinter);
                __args [1] = new JValue (wLength);
                __args [2] = new JValue (native_ucFromResponse);
                int __ret;
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPrinterInfo_arrayBIarrayB, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getPrinterInfo_arrayBIarrayB, __args);
                return __ret;
            } finally {
                if (ucToPrinter != null) {
                    JNIEnv.CopyArray (native_ucToPrinter, ucToPrinter);
                    JNIEnv.DeleteLocalRef (native_ucToPrinter);
                }
                if (ucFromResponse != null) {
                    JNIEnv.CopyArray (native_ucFromResponse, ucFromResponse);
                    JNIEnv.DeleteLocalRef (native_ucFromResponse);
                }
                GC.KeepAlive (ucToPrinter);
                GC.KeepAlive (ucFromResponse);
            }
        }

        static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler ()
        {
            if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III == null)
                cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, bool, IntPtr, int, int, int>) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III);
            return cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III;
        }

        static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize, int alignment)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            __this.PrintAndroidFont (typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize, alignment);
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
        [Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZZLjava/lang/String;III)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler")]
        public unsafe virtual void PrintAndroidFont (global::Android.Graphics.Typeface typeface, bool isBold, bool isItalic, bool isUnderline, string textString, int widthDots, int textSize, int alignment) {
            if (id_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III == IntPtr.Zero)
                id_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(Landroid/graphics/Typeface;ZZZLjava/lang/String;III)V");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [8];
                __args [0] = new JValue (typeface);
                __args [1] = new JValue (isBold);
                __args [2] = new JValue (isItalic);
                __args [3] = new JValue (isUnderline);
                __args [4] = new JValue (native_textString);
                __args [5] = new JValue (widthDots);
                __args [6] = new JValue (textSize);
                __args [7] = new JValue (alignment);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
                GC.KeepAlive (typeface);
            }
        }

        static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler ()
        {
            if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III == null)
                cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, int, int, int>) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III);
            return cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III;
        }

        static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize, int alignment)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            __this.PrintAndroidFont (typeface, isBold, isItalic, textString, widthDots, textSize, alignment);
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
        [Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZLjava/lang/String;III)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler")]
        public unsafe virtual void PrintAndroidFont (global::Android.Graphics.Typeface typeface, bool isBold, bool isItalic, string textString, int widthDots, int textSize, int alignment) {
            if (id_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III == IntPtr.Zero)
                id_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(Landroid/graphics/Typeface;ZZLjava/lang/String;III)V");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (typeface);
                __args [1] = new JValue (isBold);
                __args [2] = new JValue (isItalic);
                __args [3] = new JValue (native_textString);
                __args [4] = new JValue (widthDots);
                __args [5] = new JValue (textSize);
                __args [6] = new JValue (alignment);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
                GC.KeepAlive (typeface);
            }
        }

        static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIHandler ()
        {
            if (cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III == null)
                cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, int, int, int>) n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III);
            return cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III;
        }

        static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize, int alignment)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            __this.PrintAndroidFont (typeface, isBold, textString, widthDots, textSize, alignment);
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZLjava/lang/String;III)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIHandler")]
        public unsafe virtual void PrintAndroidFont (global::Android.Graphics.Typeface typeface, bool isBold, string textString, int widthDots, int textSize, int alignment) {
            if (id_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III == IntPtr.Zero)
                id_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(Landroid/graphics/Typeface;ZLjava/lang/String;III)V");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (typeface);
                __args [1] = new JValue (isBold);
                __args [2] = new JValue (native_textString);
                __args [3] = new JValue (widthDots);
                __args [4] = new JValue (textSize);
                __args [5] = new JValue (alignment);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
                GC.KeepAlive (typeface);
            }
        }

        static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIHandler ()
        {
            if (cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III == null)
                cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int>) n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III);
            return cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III;
        }

        static void n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize, int alignment)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            __this.PrintAndroidFont (typeface, textString, widthDots, textSize, alignment);
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("printAndroidFont", "(Landroid/graphics/Typeface;Ljava/lang/String;III)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIHandler")]
        public unsafe virtual void PrintAndroidFont (global::Android.Graphics.Typeface typeface, string textString, int widthDots, int textSize, int alignment) {
            if (id_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III == IntPtr.Zero)
                id_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(Landroid/graphics/Typeface;Ljava/lang/String;III)V");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (typeface);
                __args [1] = new JValue (native_textString);
                __args [2] = new JValue (widthDots);
                __args [3] = new JValue (textSize);
                __args [4] = new JValue (alignment);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
                GC.KeepAlive (typeface);
            }
        }

        static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler ()
        {
            if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II == null)
                cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool, bool, bool, IntPtr, int, int, int>) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II);
            return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
        }

        static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize);
            return __ret;
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
        [Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler")]
        public unsafe virtual int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface typeface, bool isBold, bool isItalic, bool isUnderline, string textString, int widthDots, int textSize) {
            if (id_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II == IntPtr.Zero)
                id_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [9];
                __args [0] = new JValue (printX);
                __args [1] = new JValue (printY);
                __args [2] = new JValue (typeface);
                __args [3] = new JValue (isBold);
                __args [4] = new JValue (isItalic);
                __args [5] = new JValue (isUnderline);
                __args [6] = new JValue (native_textString);
                __args [7] = new JValue (widthDots);
                __args [8] = new JValue (textSize);
                int __ret;
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
                GC.KeepAlive (typeface);
            }
        }

        static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler ()
        {
            if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II == null)
                cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool, bool, IntPtr, int, int, int>) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II);
            return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
        }

        static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, textString, widthDots, textSize);
            return __ret;
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
        [Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler")]
        public unsafe virtual int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface typeface, bool isBold, bool isItalic, string textString, int widthDots, int textSize) {
            if (id_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II == IntPtr.Zero)
                id_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [8];
                __args [0] = new JValue (printX);
                __args [1] = new JValue (printY);
                __args [2] = new JValue (typeface);
                __args [3] = new JValue (isBold);
                __args [4] = new JValue (isItalic);
                __args [5] = new JValue (native_textString);
                __args [6] = new JValue (widthDots);
                __args [7] = new JValue (textSize);
                int __ret;
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
                GC.KeepAlive (typeface);
            }
        }

        static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler ()
        {
            if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II == null)
                cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool, IntPtr, int, int, int>) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II);
            return cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
        }

        static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, textString, widthDots, textSize);
            return __ret;
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
        [Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler")]
        public unsafe virtual int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface typeface, bool isBold, string textString, int widthDots, int textSize) {
            if (id_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II == IntPtr.Zero)
                id_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (printX);
                __args [1] = new JValue (printY);
                __args [2] = new JValue (typeface);
                __args [3] = new JValue (isBold);
                __args [4] = new JValue (native_textString);
                __args [5] = new JValue (widthDots);
                __args [6] = new JValue (textSize);
                int __ret;
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
                GC.KeepAlive (typeface);
            }
        }

        static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler ()
        {
            if (cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II == null)
                cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, int, int, int>) n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II);
            return cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
        }

        static int n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintAndroidFont (printX, printY, typeface, textString, widthDots, textSize);
            return __ret;
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [Register ("printAndroidFont", "(IILandroid/graphics/Typeface;Ljava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler")]
        public unsafe virtual int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface typeface, string textString, int widthDots, int textSize) {
            if (id_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II == IntPtr.Zero)
                id_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(IILandroid/graphics/Typeface;Ljava/lang/String;II)I");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (printX);
                __args [1] = new JValue (printY);
                __args [2] = new JValue (typeface);
                __args [3] = new JValue (native_textString);
                __args [4] = new JValue (widthDots);
                __args [5] = new JValue (textSize);
                int __ret;
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
                GC.KeepAlive (typeface);
            }
        }

        static Delegate cb_printAndroidFont_IILjava_lang_String_II;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_IILjava_lang_String_IIHandler ()
        {
            if (cb_printAndroidFont_IILjava_lang_String_II == null)
                cb_printAndroidFont_IILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int, int, int>) n_PrintAndroidFont_IILjava_lang_String_II);
            return cb_printAndroidFont_IILjava_lang_String_II;
        }

        static int n_PrintAndroidFont_IILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_textString, int widthDots, int textSize)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintAndroidFont (printX, printY, textString, widthDots, textSize);
            return __ret;
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_IILjava_lang_String_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("printAndroidFont", "(IILjava/lang/String;II)I", "GetPrintAndroidFont_IILjava_lang_String_IIHandler")]
        public unsafe virtual int PrintAndroidFont (int printX, int printY, string textString, int widthDots, int textSize) {
            if (id_printAndroidFont_IILjava_lang_String_II == IntPtr.Zero)
                id_printAndroidFont_IILjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(IILjava/lang/String;II)I");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (printX);
                __args [1] = new JValue (printY);
                __args [2] = new JValue (native_textString);
                __args [3] = new JValue (widthDots);
                __args [4] = new JValue (textSize);
                int __ret;
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_IILjava_lang_String_II, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_IILjava_lang_String_II, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
            }
        }

        static Delegate cb_printAndroidFont_Ljava_lang_String_III;
    #pragma warning disable 0169
        static Delegate GetPrintAndroidFont_Ljava_lang_String_IIIHandler ()
        {
            if (cb_printAndroidFont_Ljava_lang_String_III == null)
                cb_printAndroidFont_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_PrintAndroidFont_Ljava_lang_String_III);
            return cb_printAndroidFont_Ljava_lang_String_III;
        }

        static void n_PrintAndroidFont_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_textString, int widthDots, int textSize, int alignment)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
            __this.PrintAndroidFont (textString, widthDots, textSize, alignment);
        }
    #pragma warning restore 0169

        static IntPtr id_printAndroidFont_Ljava_lang_String_III;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("printAndroidFont", "(Ljava/lang/String;III)V", "GetPrintAndroidFont_Ljava_lang_String_IIIHandler")]
        public unsafe virtual void PrintAndroidFont (string textString, int widthDots, int textSize, int alignment) {
            if (id_printAndroidFont_Ljava_lang_String_III == IntPtr.Zero)
                id_printAndroidFont_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "printAndroidFont", "(Ljava/lang/String;III)V");
            IntPtr native_textString = JNIEnv.NewString (textString);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_textString);
                __args [1] = new JValue (widthDots);
                __args [2] = new JValue (textSize);
                __args [3] = new JValue (alignment);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printAndroidFont_Ljava_lang_String_III, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printAndroidFont_Ljava_lang_String_III, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_textString);
            }
        }

        static Delegate cb_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetPrintBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_Handler ()
        {
            if (cb_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_ == null)
                cb_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_PrintBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_);
            return cb_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_;
        }

        static void n_PrintBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeType, IntPtr native_barcodeProp, int x, int y, IntPtr native_data)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string barcodeType = JNIEnv.GetString (native_barcodeType, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<string> barcodeProp = global::Android.Runtime.JavaList<string>.FromJniHandle (native_barcodeProp, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            __this.PrintBarcode (barcodeType, barcodeProp, x, y, data);
        }
    #pragma warning restore 0169

        static IntPtr id_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printBarcode' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
        [Register ("printBarcode", "(Ljava/lang/String;Ljava/util/ArrayList;IILjava/lang/String;)V", "GetPrintBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_Handler")]
        public unsafe virtual void PrintBarcode (string barcodeType, global::System.Collections.Generic.IList<string> barcodeProp, int x, int y, string data) {
            if (id_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_ == IntPtr.Zero)
                id_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printBarcode", "(Ljava/lang/String;Ljava/util/ArrayList;IILjava/lang/String;)V");
            IntPtr native_barcodeType = JNIEnv.NewString (barcodeType);
            IntPtr native_barcodeProp = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (barcodeProp);
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_barcodeType);
                __args [1] = new JValue (native_barcodeProp);
                __args [2] = new JValue (x);
                __args [3] = new JValue (y);
                __args [4] = new JValue (native_data);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_barcodeType);
                JNIEnv.DeleteLocalRef (native_barcodeProp);
                JNIEnv.DeleteLocalRef (native_data);
                GC.KeepAlive (barcodeProp);
            }
        }

        static Delegate cb_printBitmap_Landroid_graphics_Bitmap_II;
    #pragma warning disable 0169
        static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler ()
        {
            if (cb_printBitmap_Landroid_graphics_Bitmap_II == null)
                cb_printBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintBitmap_Landroid_graphics_Bitmap_II);
            return cb_printBitmap_Landroid_graphics_Bitmap_II;
        }

        static void n_PrintBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int x, int y)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.PrintBitmap (bitmap, x, y);
        }
    #pragma warning restore 0169

        static IntPtr id_printBitmap_Landroid_graphics_Bitmap_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("printBitmap", "(Landroid/graphics/Bitmap;II)V", "GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler")]
        public unsafe virtual void PrintBitmap (global::Android.Graphics.Bitmap bitmap, int x, int y) {
            if (id_printBitmap_Landroid_graphics_Bitmap_II == IntPtr.Zero)
                id_printBitmap_Landroid_graphics_Bitmap_II = JNIEnv.GetMethodID (class_ref, "printBitmap", "(Landroid/graphics/Bitmap;II)V");
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (bitmap);
                __args [1] = new JValue (x);
                __args [2] = new JValue (y);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printBitmap_Landroid_graphics_Bitmap_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printBitmap_Landroid_graphics_Bitmap_II, __args);
            } finally {
                GC.KeepAlive (bitmap);
            }
        }

        static Delegate cb_printBitmap_Ljava_lang_String_II;
    #pragma warning disable 0169
        static Delegate GetPrintBitmap_Ljava_lang_String_IIHandler ()
        {
            if (cb_printBitmap_Ljava_lang_String_II == null)
                cb_printBitmap_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintBitmap_Ljava_lang_String_II);
            return cb_printBitmap_Ljava_lang_String_II;
        }

        static void n_PrintBitmap_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, int x, int y)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
            __this.PrintBitmap (filename, x, y);
        }
    #pragma warning restore 0169

        static IntPtr id_printBitmap_Ljava_lang_String_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("printBitmap", "(Ljava/lang/String;II)V", "GetPrintBitmap_Ljava_lang_String_IIHandler")]
        public unsafe virtual void PrintBitmap (string filename, int x, int y) {
            if (id_printBitmap_Ljava_lang_String_II == IntPtr.Zero)
                id_printBitmap_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printBitmap", "(Ljava/lang/String;II)V");
            IntPtr native_filename = JNIEnv.NewString (filename);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_filename);
                __args [1] = new JValue (x);
                __args [2] = new JValue (y);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printBitmap_Ljava_lang_String_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printBitmap_Ljava_lang_String_II, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filename);
            }
        }

        static Delegate cb_printCircle_IIIIC;
    #pragma warning disable 0169
        static Delegate GetPrintCircle_IIIICHandler ()
        {
            if (cb_printCircle_IIIIC == null)
                cb_printCircle_IIIIC = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, char>) n_PrintCircle_IIIIC);
            return cb_printCircle_IIIIC;
        }

        static void n_PrintCircle_IIIIC (IntPtr jnienv, IntPtr native__this, int x, int y, int diameter, int thickness, char lineColor)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintCircle (x, y, diameter, thickness, lineColor);
        }
    #pragma warning restore 0169

        static IntPtr id_printCircle_IIIIC;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printCircle' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='char']]"
        [Register ("printCircle", "(IIIIC)V", "GetPrintCircle_IIIICHandler")]
        public unsafe virtual void PrintCircle (int x, int y, int diameter, int thickness, char lineColor) {
            if (id_printCircle_IIIIC == IntPtr.Zero)
                id_printCircle_IIIIC = JNIEnv.GetMethodID (class_ref, "printCircle", "(IIIIC)V");
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                __args [2] = new JValue (diameter);
                __args [3] = new JValue (thickness);
                __args [4] = new JValue (lineColor);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printCircle_IIIIC, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printCircle_IIIIC, __args);
            } finally {
            }
        }

        static Delegate cb_printDataMatrix_IICIIILjava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetPrintDataMatrix_IICIIILjava_lang_String_Handler ()
        {
            if (cb_printDataMatrix_IICIIILjava_lang_String_ == null)
                cb_printDataMatrix_IICIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, char, int, int, int, IntPtr>) n_PrintDataMatrix_IICIIILjava_lang_String_);
            return cb_printDataMatrix_IICIIILjava_lang_String_;
        }

        static void n_PrintDataMatrix_IICIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, char orientation, int quality, int columns, int rows, IntPtr native_data)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            __this.PrintDataMatrix (x, y, orientation, quality, columns, rows, data);
        }
    #pragma warning restore 0169

        static IntPtr id_printDataMatrix_IICIIILjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printDataMatrix' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='char'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
        [Register ("printDataMatrix", "(IICIIILjava/lang/String;)V", "GetPrintDataMatrix_IICIIILjava_lang_String_Handler")]
        public unsafe virtual void PrintDataMatrix (int x, int y, char orientation, int quality, int columns, int rows, string data) {
            if (id_printDataMatrix_IICIIILjava_lang_String_ == IntPtr.Zero)
                id_printDataMatrix_IICIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printDataMatrix", "(IICIIILjava/lang/String;)V");
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                __args [2] = new JValue (orientation);
                __args [3] = new JValue (quality);
                __args [4] = new JValue (columns);
                __args [5] = new JValue (rows);
                __args [6] = new JValue (native_data);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printDataMatrix_IICIIILjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printDataMatrix_IICIIILjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        static Delegate cb_printDataMatrix_IICIILjava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetPrintDataMatrix_IICIILjava_lang_String_Handler ()
        {
            if (cb_printDataMatrix_IICIILjava_lang_String_ == null)
                cb_printDataMatrix_IICIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, char, int, int, IntPtr>) n_PrintDataMatrix_IICIILjava_lang_String_);
            return cb_printDataMatrix_IICIILjava_lang_String_;
        }

        static void n_PrintDataMatrix_IICIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, char orientation, int quality, int cellSize, IntPtr native_data)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            __this.PrintDataMatrix (x, y, orientation, quality, cellSize, data);
        }
    #pragma warning restore 0169

        static IntPtr id_printDataMatrix_IICIILjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printDataMatrix' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='char'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
        [Register ("printDataMatrix", "(IICIILjava/lang/String;)V", "GetPrintDataMatrix_IICIILjava_lang_String_Handler")]
        public unsafe virtual void PrintDataMatrix (int x, int y, char orientation, int quality, int cellSize, string data) {
            if (id_printDataMatrix_IICIILjava_lang_String_ == IntPtr.Zero)
                id_printDataMatrix_IICIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printDataMatrix", "(IICIILjava/lang/String;)V");
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                __args [2] = new JValue (orientation);
                __args [3] = new JValue (quality);
                __args [4] = new JValue (cellSize);
                __args [5] = new JValue (native_data);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printDataMatrix_IICIILjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printDataMatrix_IICIILjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        static Delegate cb_printDiagonalLine_IIIIICC;
    #pragma warning disable 0169
        static Delegate GetPrintDiagonalLine_IIIIICCHandler ()
        {
            if (cb_printDiagonalLine_IIIIICC == null)
                cb_printDiagonalLine_IIIIICC = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, char, char>) n_PrintDiagonalLine_IIIIICC);
            return cb_printDiagonalLine_IIIIICC;
        }

        static void n_PrintDiagonalLine_IIIIICC (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, int thickness, char lineColor, char direction)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintDiagonalLine (x, y, width, height, thickness, lineColor, direction);
        }
    #pragma warning restore 0169

        static IntPtr id_printDiagonalLine_IIIIICC;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printDiagonalLine' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='char'] and parameter[7][@type='char']]"
        [Register ("printDiagonalLine", "(IIIIICC)V", "GetPrintDiagonalLine_IIIIICCHandler")]
        public unsafe virtual void PrintDiagonalLine (int x, int y, int width, int height, int thickness, char lineColor, char direction) {
            if (id_printDiagonalLine_IIIIICC == IntPtr.Zero)
                id_printDiagonalLine_IIIIICC = JNIEnv.GetMethodID (class_ref, "printDiagonalLine", "(IIIIICC)V");
            try {
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                __args [2] = new JValue (width);
                __args [3] = new JValue (height);
                __args [4] = new JValue (thickness);
                __args [5] = new JValue (lineColor);
                __args [6] = new JValue (direction);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printDiagonalLine_IIIIICC, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printDiagonalLine_IIIIICC, __args);
            } finally {
            }
        }

        static Delegate cb_printEllipse_IIIIIC;
    #pragma warning disable 0169
        static Delegate GetPrintEllipse_IIIIICHandler ()
        {
            if (cb_printEllipse_IIIIIC == null)
                cb_printEllipse_IIIIIC = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, char>) n_PrintEllipse_IIIIIC);
            return cb_printEllipse_IIIIIC;
        }

        static void n_PrintEllipse_IIIIIC (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, int thickness, char lineColor)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintEllipse (x, y, width, height, thickness, lineColor);
        }
    #pragma warning restore 0169

        static IntPtr id_printEllipse_IIIIIC;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printEllipse' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='char']]"
        [Register ("printEllipse", "(IIIIIC)V", "GetPrintEllipse_IIIIICHandler")]
        public unsafe virtual void PrintEllipse (int x, int y, int width, int height, int thickness, char lineColor) {
            if (id_printEllipse_IIIIIC == IntPtr.Zero)
                id_printEllipse_IIIIIC = JNIEnv.GetMethodID (class_ref, "printEllipse", "(IIIIIC)V");
            try {
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                __args [2] = new JValue (width);
                __args [3] = new JValue (height);
                __args [4] = new JValue (thickness);
                __args [5] = new JValue (lineColor);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printEllipse_IIIIIC, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printEllipse_IIIIIC, __args);
            } finally {
            }
        }

        static Delegate cb_printGraphic_Ljava_lang_String_IIII;
    #pragma warning disable 0169
        static Delegate GetPrintGraphic_Ljava_lang_String_IIIIHandler ()
        {
            if (cb_printGraphic_Ljava_lang_String_IIII == null)
                cb_printGraphic_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_PrintGraphic_Ljava_lang_String_IIII);
            return cb_printGraphic_Ljava_lang_String_IIII;
        }

        static void n_PrintGraphic_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_imageSaveName, int x, int y, int xMagnification, int yMagnification)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string imageSaveName = JNIEnv.GetString (native_imageSaveName, JniHandleOwnership.DoNotTransfer);
            __this.PrintGraphic (imageSaveName, x, y, xMagnification, yMagnification);
        }
    #pragma warning restore 0169

        static IntPtr id_printGraphic_Ljava_lang_String_IIII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printGraphic' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("printGraphic", "(Ljava/lang/String;IIII)V", "GetPrintGraphic_Ljava_lang_String_IIIIHandler")]
        public unsafe virtual void PrintGraphic (string imageSaveName, int x, int y, int xMagnification, int yMagnification) {
            if (id_printGraphic_Ljava_lang_String_IIII == IntPtr.Zero)
                id_printGraphic_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "printGraphic", "(Ljava/lang/String;IIII)V");
            IntPtr native_imageSaveName = JNIEnv.NewString (imageSaveName);
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_imageSaveName);
                __args [1] = new JValue (x);
                __args [2] = new JValue (y);
                __args [3] = new JValue (xMagnification);
                __args [4] = new JValue (yMagnification);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printGraphic_Ljava_lang_String_IIII, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printGraphic_Ljava_lang_String_IIII, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_imageSaveName);
            }
        }

        static Delegate cb_printImage_Landroid_graphics_Bitmap_II;
    #pragma warning disable 0169
        static Delegate GetPrintImage_Landroid_graphics_Bitmap_IIHandler ()
        {
            if (cb_printImage_Landroid_graphics_Bitmap_II == null)
                cb_printImage_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintImage_Landroid_graphics_Bitmap_II);
            return cb_printImage_Landroid_graphics_Bitmap_II;
        }

        static void n_PrintImage_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int x, int y)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.PrintImage (bitmap, x, y);
        }
    #pragma warning restore 0169

        static IntPtr id_printImage_Landroid_graphics_Bitmap_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printImage' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("printImage", "(Landroid/graphics/Bitmap;II)V", "GetPrintImage_Landroid_graphics_Bitmap_IIHandler")]
        public unsafe virtual void PrintImage (global::Android.Graphics.Bitmap bitmap, int x, int y) {
            if (id_printImage_Landroid_graphics_Bitmap_II == IntPtr.Zero)
                id_printImage_Landroid_graphics_Bitmap_II = JNIEnv.GetMethodID (class_ref, "printImage", "(Landroid/graphics/Bitmap;II)V");
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (bitmap);
                __args [1] = new JValue (x);
                __args [2] = new JValue (y);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printImage_Landroid_graphics_Bitmap_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printImage_Landroid_graphics_Bitmap_II, __args);
            } finally {
                GC.KeepAlive (bitmap);
            }
        }

        static Delegate cb_printImage_Ljava_lang_String_II;
    #pragma warning disable 0169
        static Delegate GetPrintImage_Ljava_lang_String_IIHandler ()
        {
            if (cb_printImage_Ljava_lang_String_II == null)
                cb_printImage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintImage_Ljava_lang_String_II);
            return cb_printImage_Ljava_lang_String_II;
        }

        static void n_PrintImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, int x, int y)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
            __this.PrintImage (filename, x, y);
        }
    #pragma warning restore 0169

        static IntPtr id_printImage_Ljava_lang_String_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("printImage", "(Ljava/lang/String;II)V", "GetPrintImage_Ljava_lang_String_IIHandler")]
        public unsafe virtual void PrintImage (string filename, int x, int y) {
            if (id_printImage_Ljava_lang_String_II == IntPtr.Zero)
                id_printImage_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;II)V");
            IntPtr native_filename = JNIEnv.NewString (filename);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_filename);
                __args [1] = new JValue (x);
                __args [2] = new JValue (y);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printImage_Ljava_lang_String_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printImage_Ljava_lang_String_II, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filename);
            }
        }

        static Delegate cb_printPDF417_IICIIICLjava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetPrintPDF417_IICIIICLjava_lang_String_Handler ()
        {
            if (cb_printPDF417_IICIIICLjava_lang_String_ == null)
                cb_printPDF417_IICIIICLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, char, int, int, int, char, IntPtr>) n_PrintPDF417_IICIIICLjava_lang_String_);
            return cb_printPDF417_IICIIICLjava_lang_String_;
        }

        static void n_PrintPDF417_IICIIICLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, char orientation, int security, int numOfColumn, int numOfRow, char truncate, IntPtr native_data)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            __this.PrintPDF417 (x, y, orientation, security, numOfColumn, numOfRow, truncate, data);
        }
    #pragma warning restore 0169

        static IntPtr id_printPDF417_IICIIICLjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printPDF417' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='char'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='char'] and parameter[8][@type='java.lang.String']]"
        [Register ("printPDF417", "(IICIIICLjava/lang/String;)V", "GetPrintPDF417_IICIIICLjava_lang_String_Handler")]
        public unsafe virtual void PrintPDF417 (int x, int y, char orientation, int security, int numOfColumn, int numOfRow, char truncate, string data) {
            if (id_printPDF417_IICIIICLjava_lang_String_ == IntPtr.Zero)
                id_printPDF417_IICIIICLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printPDF417", "(IICIIICLjava/lang/String;)V");
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JValue* __args = stackalloc JValue [8];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                __args [2] = new JValue (orientation);
                __args [3] = new JValue (security);
                __args [4] = new JValue (numOfColumn);
                __args [5] = new JValue (numOfRow);
                __args [6] = new JValue (truncate);
                __args [7] = new JValue (native_data);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printPDF417_IICIIICLjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printPDF417_IICIIICLjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        static Delegate cb_printQRCode_IIIICLjava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetPrintQRCode_IIIICLjava_lang_String_Handler ()
        {
            if (cb_printQRCode_IIIICLjava_lang_String_ == null)
                cb_printQRCode_IIIICLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, char, IntPtr>) n_PrintQRCode_IIIICLjava_lang_String_);
            return cb_printQRCode_IIIICLjava_lang_String_;
        }

        static void n_PrintQRCode_IIIICLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int model, int magfactor, char ECL, IntPtr native_data)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            __this.PrintQRCode (x, y, model, magfactor, ECL, data);
        }
    #pragma warning restore 0169

        static IntPtr id_printQRCode_IIIICLjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printQRCode' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='char'] and parameter[6][@type='java.lang.String']]"
        [Register ("printQRCode", "(IIIICLjava/lang/String;)V", "GetPrintQRCode_IIIICLjava_lang_String_Handler")]
        public unsafe virtual void PrintQRCode (int x, int y, int model, int magfactor, char ECL, string data) {
            if (id_printQRCode_IIIICLjava_lang_String_ == IntPtr.Zero)
                id_printQRCode_IIIICLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printQRCode", "(IIIICLjava/lang/String;)V");
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                __args [2] = new JValue (model);
                __args [3] = new JValue (magfactor);
                __args [4] = new JValue (ECL);
                __args [5] = new JValue (native_data);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printQRCode_IIIICLjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printQRCode_IIIICLjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        static Delegate cb_printRectangle_IIIIICI;
    #pragma warning disable 0169
        static Delegate GetPrintRectangle_IIIIICIHandler ()
        {
            if (cb_printRectangle_IIIIICI == null)
                cb_printRectangle_IIIIICI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, char, int>) n_PrintRectangle_IIIIICI);
            return cb_printRectangle_IIIIICI;
        }

        static void n_PrintRectangle_IIIIICI (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, int thickness, char lineColor, int rounding)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintRectangle (x, y, width, height, thickness, lineColor, rounding);
        }
    #pragma warning restore 0169

        static IntPtr id_printRectangle_IIIIICI;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printRectangle' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='char'] and parameter[7][@type='int']]"
        [Register ("printRectangle", "(IIIIICI)V", "GetPrintRectangle_IIIIICIHandler")]
        public unsafe virtual void PrintRectangle (int x, int y, int width, int height, int thickness, char lineColor, int rounding) {
            if (id_printRectangle_IIIIICI == IntPtr.Zero)
                id_printRectangle_IIIIICI = JNIEnv.GetMethodID (class_ref, "printRectangle", "(IIIIICI)V");
            try {
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                __args [2] = new JValue (width);
                __args [3] = new JValue (height);
                __args [4] = new JValue (thickness);
                __args [5] = new JValue (lineColor);
                __args [6] = new JValue (rounding);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printRectangle_IIIIICI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printRectangle_IIIIICI, __args);
            } finally {
            }
        }

        static Delegate cb_printText_CCIIIILjava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetPrintText_CCIIIILjava_lang_String_Handler ()
        {
            if (cb_printText_CCIIIILjava_lang_String_ == null)
                cb_printText_CCIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, char, char, int, int, int, int, IntPtr>) n_PrintText_CCIIIILjava_lang_String_);
            return cb_printText_CCIIIILjava_lang_String_;
        }

        static void n_PrintText_CCIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, char deviceFont, char orientation, int height, int width, int x, int y, IntPtr native_data)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            __this.PrintText (deviceFont, orientation, height, width, x, y, data);
        }
    #pragma warning restore 0169

        static IntPtr id_printText_CCIIIILjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printText' and count(parameter)=7 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
        [Register ("printText", "(CCIIIILjava/lang/String;)V", "GetPrintText_CCIIIILjava_lang_String_Handler")]
        public unsafe virtual void PrintText (char deviceFont, char orientation, int height, int width, int x, int y, string data) {
            if (id_printText_CCIIIILjava_lang_String_ == IntPtr.Zero)
                id_printText_CCIIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printText", "(CCIIIILjava/lang/String;)V");
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (deviceFont);
                __args [1] = new JValue (orientation);
                __args [2] = new JValue (height);
                __args [3] = new JValue (width);
                __args [4] = new JValue (x);
                __args [5] = new JValue (y);
                __args [6] = new JValue (native_data);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printText_CCIIIILjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printText_CCIIIILjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        static Delegate cb_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetPrintTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, char, char, int, int, int, int, IntPtr, IntPtr, IntPtr>) n_PrintTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_PrintTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, char deviceFont, char orientation, int height, int width, int x, int y, IntPtr native_data, IntPtr native_format, IntPtr native_increment)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            string format = JNIEnv.GetString (native_format, JniHandleOwnership.DoNotTransfer);
            string increment = JNIEnv.GetString (native_increment, JniHandleOwnership.DoNotTransfer);
            __this.PrintTextFormat (deviceFont, orientation, height, width, x, y, data, format, increment);
        }
    #pragma warning restore 0169

        static IntPtr id_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printTextFormat' and count(parameter)=9 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
        [Register ("printTextFormat", "(CCIIIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetPrintTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void PrintTextFormat (char deviceFont, char orientation, int height, int width, int x, int y, string data, string format, string increment) {
            if (id_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printTextFormat", "(CCIIIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_data = JNIEnv.NewString (data);
            IntPtr native_format = JNIEnv.NewString (format);
            IntPtr native_increment = JNIEnv.NewString (increment);
            try {
                JValue* __args = stackalloc JValue [9];
                __args [0] = new JValue (deviceFont);
                __args [1] = new JValue (orientation);
                __args [2] = new JValue (height);
                __args [3] = new JValue (width);
                __args [4] = new JValue (x);
                __args [5] = new JValue (y);
                __args [6] = new JValue (native_data);
                __args [7] = new JValue (native_format);
                __args [8] = new JValue (native_increment);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
                JNIEnv.DeleteLocalRef (native_format);
                JNIEnv.DeleteLocalRef (native_increment);
            }
        }

        static Delegate cb_readData_arrayB;
    #pragma warning disable 0169
        static Delegate GetReadData_arrayBHandler ()
        {
            if (cb_readData_arrayB == null)
                cb_readData_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadData_arrayB);
            return cb_readData_arrayB;
        }

        static int n_ReadData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.ReadData (buffer);
            if (buffer != null)
                JNIEnv.CopyArray (buffer, native_buffer);
            return __ret;
        }
    #pragma warning restore 0169

        static IntPtr id_readData_arrayB;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='readData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("readData", "([B)I", "GetReadData_arrayBHandler")]
        public unsafe virtual int ReadData (byte[] buffer) {
            if (id_readData_arrayB == IntPtr.Zero)
                id_readData_arrayB = JNIEnv.GetMethodID (class_ref, "readData", "([B)I");
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_buffer);
                int __ret;
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_readData_arrayB, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_readData_arrayB, __args);
                return __ret;
            } finally {
                if (buffer != null) {
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }
                GC.KeepAlive (buffer);
            }
        }

        static Delegate cb_setAndroidXY_II;
    #pragma warning disable 0169
        static Delegate GetSetAndroidXY_IIHandler ()
        {
            if (cb_setAndroidXY_II == null)
                cb_setAndroidXY_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetAndroidXY_II);
            return cb_setAndroidXY_II;
        }

        static void n_SetAndroidXY_II (IntPtr jnienv, IntPtr native__this, int xPOS, int yPOS)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAndroidXY (xPOS, yPOS);
        }
    #pragma warning restore 0169

        static IntPtr id_setAndroidXY_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setAndroidXY' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("setAndroidXY", "(II)V", "GetSetAndroidXY_IIHandler")]
        public unsafe virtual void SetAndroidXY (int xPOS, int yPOS) {
            if (id_setAndroidXY_II == IntPtr.Zero)
                id_setAndroidXY_II = JNIEnv.GetMethodID (class_ref, "setAndroidXY", "(II)V");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (xPOS);
                __args [1] = new JValue (yPOS);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAndroidXY_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setAndroidXY_II, __args);
            } finally {
            }
        }

        static Delegate cb_setBarcodeField_Ljava_util_ArrayList_;
    #pragma warning disable 0169
        static Delegate GetSetBarcodeField_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setBarcodeField_Ljava_util_ArrayList_ == null)
                cb_setBarcodeField_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBarcodeField_Ljava_util_ArrayList_);
            return cb_setBarcodeField_Ljava_util_ArrayList_;
        }

        static void n_SetBarcodeField_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeProp)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetBarcodeField (global::Android.Runtime.JavaList<string>.FromJniHandle (native_barcodeProp, JniHandleOwnership.DoNotTransfer));
        }
    #pragma warning restore 0169

        static IntPtr id_setBarcodeField_Ljava_util_ArrayList_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setBarcodeField' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
        [Register ("setBarcodeField", "(Ljava/util/ArrayList;)V", "GetSetBarcodeField_Ljava_util_ArrayList_Handler")]
        public unsafe virtual void SetBarcodeField (global::System.Collections.Generic.IList<string> barcodeProp) {
            if (id_setBarcodeField_Ljava_util_ArrayList_ == IntPtr.Zero)
                id_setBarcodeField_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setBarcodeField", "(Ljava/util/ArrayList;)V");
            IntPtr native_barcodeProp = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (barcodeProp);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_barcodeProp);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setBarcodeField_Ljava_util_ArrayList_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setBarcodeField_Ljava_util_ArrayList_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_barcodeProp);
                GC.KeepAlive (barcodeProp);
            }
        }

        static Delegate cb_setCharSet_Ljava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetSetCharSet_Ljava_lang_String_Handler ()
        {
            if (cb_setCharSet_Ljava_lang_String_ == null)
                cb_setCharSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCharSet_Ljava_lang_String_);
            return cb_setCharSet_Ljava_lang_String_;
        }

        static void n_SetCharSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charset)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string charset = JNIEnv.GetString (native_charset, JniHandleOwnership.DoNotTransfer);
            __this.SetCharSet (charset);
        }
    #pragma warning restore 0169

        static IntPtr id_setCharSet_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setCharSet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setCharSet", "(Ljava/lang/String;)V", "GetSetCharSet_Ljava_lang_String_Handler")]
        public unsafe virtual void SetCharSet (string charset) {
            if (id_setCharSet_Ljava_lang_String_ == IntPtr.Zero)
                id_setCharSet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCharSet", "(Ljava/lang/String;)V");
            IntPtr native_charset = JNIEnv.NewString (charset);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_charset);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCharSet_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setCharSet_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_charset);
            }
        }

        static Delegate cb_setDarkness_Ljava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetSetDarkness_Ljava_lang_String_Handler ()
        {
            if (cb_setDarkness_Ljava_lang_String_ == null)
                cb_setDarkness_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDarkness_Ljava_lang_String_);
            return cb_setDarkness_Ljava_lang_String_;
        }

        static void n_SetDarkness_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_darkness)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string darkness = JNIEnv.GetString (native_darkness, JniHandleOwnership.DoNotTransfer);
            __this.SetDarkness (darkness);
        }
    #pragma warning restore 0169

        static IntPtr id_setDarkness_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setDarkness' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setDarkness", "(Ljava/lang/String;)V", "GetSetDarkness_Ljava_lang_String_Handler")]
        public unsafe virtual void SetDarkness (string darkness) {
            if (id_setDarkness_Ljava_lang_String_ == IntPtr.Zero)
                id_setDarkness_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDarkness", "(Ljava/lang/String;)V");
            IntPtr native_darkness = JNIEnv.NewString (darkness);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_darkness);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDarkness_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setDarkness_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_darkness);
            }
        }

        static Delegate cb_setInternationalFont_I;
    #pragma warning disable 0169
        static Delegate GetSetInternationalFont_IHandler ()
        {
            if (cb_setInternationalFont_I == null)
                cb_setInternationalFont_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInternationalFont_I);
            return cb_setInternationalFont_I;
        }

        static void n_SetInternationalFont_I (IntPtr jnienv, IntPtr native__this, int internationalFont)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetInternationalFont (internationalFont);
        }
    #pragma warning restore 0169

        static IntPtr id_setInternationalFont_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setInternationalFont' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setInternationalFont", "(I)V", "GetSetInternationalFont_IHandler")]
        public unsafe virtual void SetInternationalFont (int internationalFont) {
            if (id_setInternationalFont_I == IntPtr.Zero)
                id_setInternationalFont_I = JNIEnv.GetMethodID (class_ref, "setInternationalFont", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (internationalFont);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setInternationalFont_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setInternationalFont_I, __args);
            } finally {
            }
        }

        static Delegate cb_setPrinterInfo_arrayBI;
    #pragma warning disable 0169
        static Delegate GetSetPrinterInfo_arrayBIHandler ()
        {
            if (cb_setPrinterInfo_arrayBI == null)
                cb_setPrinterInfo_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_SetPrinterInfo_arrayBI);
            return cb_setPrinterInfo_arrayBI;
        }

        static int n_SetPrinterInfo_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_ucToPrinter, int wLength)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] ucToPrinter = (byte[]) JNIEnv.GetArray (native_ucToPrinter, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.SetPrinterInfo (ucToPrinter, wLength);
            if (ucToPrinter != null)
                JNIEnv.CopyArray (ucToPrinter, native_ucToPrinter);
            return __ret;
        }
    #pragma warning restore 0169

        static IntPtr id_setPrinterInfo_arrayBI;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setPrinterInfo' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [Register ("setPrinterInfo", "([BI)I", "GetSetPrinterInfo_arrayBIHandler")]
        public unsafe virtual int SetPrinterInfo (byte[] ucToPrinter, int wLength) {
            if (id_setPrinterInfo_arrayBI == IntPtr.Zero)
                id_setPrinterInfo_arrayBI = JNIEnv.GetMethodID (class_ref, "setPrinterInfo", "([BI)I");
            IntPtr native_ucToPrinter = JNIEnv.NewArray (ucToPrinter);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_ucToPrinter);
                __args [1] = new JValue (wLength);
                int __ret;
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_setPrinterInfo_arrayBI, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setPrinterInfo_arrayBI, __args);
                return __ret;
            } finally {
                if (ucToPrinter != null) {
                    JNIEnv.CopyArray (native_ucToPrinter, ucToPrinter);
                    JNIEnv.DeleteLocalRef (native_ucToPrinter);
                }
                GC.KeepAlive (ucToPrinter);
            }
        }

        static Delegate cb_setSpeed_Ljava_lang_String_;
    #pragma warning disable 0169
        static Delegate GetSetSpeed_Ljava_lang_String_Handler ()
        {
            if (cb_setSpeed_Ljava_lang_String_ == null)
                cb_setSpeed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpeed_Ljava_lang_String_);
            return cb_setSpeed_Ljava_lang_String_;
        }

        static void n_SetSpeed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_speed)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string speed = JNIEnv.GetString (native_speed, JniHandleOwnership.DoNotTransfer);
            __this.SetSpeed (speed);
        }
    #pragma warning restore 0169

        static IntPtr id_setSpeed_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setSpeed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setSpeed", "(Ljava/lang/String;)V", "GetSetSpeed_Ljava_lang_String_Handler")]
        public unsafe virtual void SetSpeed (string speed) {
            if (id_setSpeed_Ljava_lang_String_ == IntPtr.Zero)
                id_setSpeed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSpeed", "(Ljava/lang/String;)V");
            IntPtr native_speed = JNIEnv.NewString (speed);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_speed);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSpeed_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setSpeed_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_speed);
            }
        }

        static Delegate cb_setupPrinter_CCII;
    #pragma warning disable 0169
        static Delegate GetSetupPrinter_CCIIHandler ()
        {
            if (cb_setupPrinter_CCII == null)
                cb_setupPrinter_CCII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, char, char, int, int>) n_SetupPrinter_CCII);
            return cb_setupPrinter_CCII;
        }

        static void n_SetupPrinter_CCII (IntPtr jnienv, IntPtr native__this, char orientation, char mTrack, int width, int height)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetupPrinter (orientation, mTrack, width, height);
        }
    #pragma warning restore 0169

        static IntPtr id_setupPrinter_CCII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setupPrinter' and count(parameter)=4 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("setupPrinter", "(CCII)V", "GetSetupPrinter_CCIIHandler")]
        public unsafe virtual void SetupPrinter (char orientation, char mTrack, int width, int height) {
            if (id_setupPrinter_CCII == IntPtr.Zero)
                id_setupPrinter_CCII = JNIEnv.GetMethodID (class_ref, "setupPrinter", "(CCII)V");
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (orientation);
                __args [1] = new JValue (mTrack);
                __args [2] = new JValue (width);
                __args [3] = new JValue (height);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setupPrinter_CCII, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setupPrinter_CCII, __args);
            } finally {
            }
        }

        static Delegate cb_startPage;
    #pragma warning disable 0169
        static Delegate GetStartPageHandler ()
        {
            if (cb_startPage == null)
                cb_startPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPage);
            return cb_startPage;
        }

        static void n_StartPage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telrador.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartPage ();
        }
    #pragma warning restore 0169

        static IntPtr id_startPage;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/method[@name='startPage' and count(parameter)=0]"
        [Register ("startPage", "()V", "GetStartPageHandler")]
        public unsafe virtual void StartPage () {
            if (id_startPage == IntPtr.Zero)
                id_startPage = JNIEnv.GetMethodID (class_ref, "startPage", "()V");
            try {
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startPage);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_startPage);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='ZPLPrinter']/field[@name='startXA']"
        [Register ("startXA")]
        protected bool StartXA {
            get {
                const string __id = "startXA.Z";

                try {
                    return _members.InstanceFields.GetBooleanValue (__id, this);
                } finally {
                }
            }
            set {
                const string __id = "startXA.Z";

                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return typeof (ZPLPrinter); }
        }
    }
}
