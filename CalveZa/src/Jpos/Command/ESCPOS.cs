/*
 * Managed peer of the Java class com/telrador/jpos/command/ESCPOS. Its only constructor wraps an
 * existing Java reference, so managed code cannot create one directly.
 */
using System;
using Android.Runtime;

namespace Com.Telrador.Jpos.Command {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ESCPOS']"
	[global::Android.Runtime.Register ("com/telrador/jpos/command/ESCPOS", DoNotGenerateAcw=true)]
	public class ESCPOS : global::Java.Lang.Object {
		protected ESCPOS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
