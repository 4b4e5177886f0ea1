using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Jpos.Command {

	// This interface is an implementation artifact of the class maintenance strategy.
	// It should not be referenced directly in user code.
	[global::System.Obsolete ("Use the 'IcrMsrConst' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/telrador/jpos/command/IcrMsrConst", DoNotGenerateAcw=true)]
	public abstract class IcrMsrConstConsts : global::Com.Telrador.Jpos.Command.IcrMsrConst
	{
		/// <summary>
		/// The private constructor means no code outside this type can create or derive from it.
		/// Together with the error-level Obsolete attribute, any reference to it fails to compile.
		/// </summary>
		private IcrMsrConstConsts () : base ()
		{
		}
	}
}
