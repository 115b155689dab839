using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Command {

	/// <summary>
	/// The Java interface CPCLConst as a peer type. Its constants are in the CPCLConst class;
	/// ICPCLConstInvoker wraps objects that implement it.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']"
	[Register ("com/sewoo/jpos/command/CPCLConst", "", "Com.Sewoo.Jpos.Command.ICPCLConstInvoker")]
	public partial interface ICPCLConst : IJavaObject, IJavaPeerable {
	}
}
