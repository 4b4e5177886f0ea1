using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Jpos.Command {

	// This interface is an implementation artifact of the class maintenance strategy.
	// It should not be referenced directly in user code.
	/// <summary>Programmatic equivalent of the <c><see cref="T:Com.Telrador.Jpos.Command.STATUSConst" />.java</c> interface definition source file.</summary>
	/// <remarks><para>This interface is an implementation artifact of the class maintenance strategy. It should not be referenced directly in user code.</para></remarks>
	[global::System.Obsolete ("Use the 'STATUSConst' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/telrador/jpos/command/STATUSConst", DoNotGenerateAcw=true)]
	public abstract class STATUSConstConsts : global::Com.Telrador.Jpos.Command.STATUSConst
	{
		/// <summary>
		/// The private constructor blocks creating or deriving from this type. The error-level
		/// Obsolete attribute turns any use into a compile error, which steers callers to
		/// STATUSConst.
		/// </summary>
		private STATUSConstConsts () : base ()
		{
		}
	}
}
