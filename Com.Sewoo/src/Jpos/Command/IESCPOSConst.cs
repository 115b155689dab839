using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Command {

	/// <summary>
	/// The Java interface ESCPOSConst as a peer type. Its constants are in the ESCPOSConst class;
	/// IESCPOSConstInvoker wraps objects that implement it.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='ESCPOSConst']"
	[Register ("com/sewoo/jpos/command/ESCPOSConst", "", "Com.Sewoo.Jpos.Command.IESCPOSConstInvoker")]
	public partial interface IESCPOSConst : IJavaObject, IJavaPeerable {
	}
}
