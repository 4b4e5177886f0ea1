using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Jpos.Command {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ESCPOS']"
	[global::Android.Runtime.Register ("com/telrador/jpos/command/ESCPOS", DoNotGenerateAcw=true)]
	public class ESCPOS : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/jpos/command/ESCPOS", typeof (ESCPOS));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected ESCPOS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
