using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Command {

	/// <summary>
	/// The Java interface EPLConst as a peer type. Its constants are in the EPLConst class;
	/// IEPLConstInvoker wraps objects that implement it.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']"
	[Register ("com/sewoo/jpos/command/EPLConst", "", "Com.Sewoo.Jpos.Command.IEPLConstInvoker")]
	public partial interface IEPLConst : IJavaObject, IJavaPeerable {
	}
}
