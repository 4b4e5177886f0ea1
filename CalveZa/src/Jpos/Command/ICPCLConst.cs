using System;
using Android.Runtime;

namespace Com.Telrador.Jpos.Command {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telrador.jpos.command']/interface[@name='CPCLConst']"
	[Register ("com/telrador/jpos/command/CPCLConst", "", "Com.Telrador.Jpos.Command.ICPCLConstInvoker")]
	public partial interface ICPCLConst : IJavaObject {
	}
}
