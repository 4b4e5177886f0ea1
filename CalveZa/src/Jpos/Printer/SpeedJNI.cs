/*
 * Managed peer of the Java class com/telrador/jpos/printer/SpeedJNI, with no members. Its
 * protected handle constructor only wraps Java objects that already exist.
 */
using System;
using Android.Runtime;

namespace Com.Telrador.Jpos.Printer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.jpos.printer']/class[@name='SpeedJNI']"
	[global::Android.Runtime.Register ("com/telrador/jpos/printer/SpeedJNI", DoNotGenerateAcw=true)]
	public class SpeedJNI : global::Java.Lang.Object {
		protected SpeedJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
