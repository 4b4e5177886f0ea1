/*
 * Managed peer of the Java class com/telrador/jpos/request/RequestQueue, with no members.
 * Instances come only from wrapping an existing Java reference through the protected constructor.
 */
using System;
using Android.Runtime;

namespace Com.Telrador.Jpos.Request {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.jpos.request']/class[@name='RequestQueue']"
	[global::Android.Runtime.Register ("com/telrador/jpos/request/RequestQueue", DoNotGenerateAcw=true)]
	public class RequestQueue : global::Java.Lang.Object {
		protected RequestQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
