/*
 * Managed peer of the Java Runnable com/telrador/request/android/RequestHandler. The constructor
 * creates the Java object through JNI. Run invokes Java run() virtually, so any Java-side override
 * is the one that runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Request.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.request.android']/class[@name='RequestHandler']"
	[global::Android.Runtime.Register ("com/telrador/request/android/RequestHandler", DoNotGenerateAcw=true)]
	public class RequestHandler : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/request/android/RequestHandler", typeof (RequestHandler));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telrador.request.android']/class[@name='RequestHandler']/constructor[@name='RequestHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RequestHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper, so a second
			// Java instance is not made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance yields the Java object for GetType(), SetHandle attaches it, and
			// FinishCreateInstance completes construction; the three must run in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telrador.request.android']/class[@name='RequestHandler']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
