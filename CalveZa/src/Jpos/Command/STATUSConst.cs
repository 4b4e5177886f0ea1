using System;
using Android.Runtime;

namespace Com.Telrador.Jpos.Command {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='STATUSConst']"
	[global::Android.Runtime.Register ("com/telrador/jpos/command/STATUSConst", DoNotGenerateAcw=true)]
	public abstract class STATUSConst : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='STATUSConst']/field[@name='LK_STATUS_PRINTING_OK']"
		[Register ("LK_STATUS_PRINTING_OK")]
		public const int LkStatusPrintingOk = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='STATUSConst']/field[@name='LK_STS_COVER_OPEN']"
		[Register ("LK_STS_COVER_OPEN")]
		public const int LkStsCoverOpen = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='STATUSConst']/field[@name='LK_STS_MONITOR_START']"
		[Register ("LK_STS_MONITOR_START")]
		public const int LkStsMonitorStart = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='STATUSConst']/field[@name='LK_STS_MONITOR_STOP']"
		[Register ("LK_STS_MONITOR_STOP")]
		public const int LkStsMonitorStop = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='STATUSConst']/field[@name='LK_STS_NO_ERROR']"
		[Register ("LK_STS_NO_ERROR")]
		public const int LkStsNoError = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='STATUSConst']/field[@name='LK_STS_PAPER_EMPTY']"
		[Register ("LK_STS_PAPER_EMPTY")]
		public const int LkStsPaperEmpty = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='STATUSConst']/field[@name='LK_STS_POWER_OFF']"
		[Register ("LK_STS_POWER_OFF")]
		public const int LkStsPowerOff = (int) 5;

		/// <summary>
		/// The internal constructor keeps other assemblies from deriving from this class. Every
		/// member is a const, so callers never need an instance. The status codes 2 to 6 are
		/// distinct from each other. Monitor start and stop (0 and 1) share the same int range, so
		/// only compare a value against the group it came from. Each Register name must match the
		/// Java field exactly, or the binding breaks.
		/// </summary>
		internal STATUSConst ()
		{
		}
	}
}
