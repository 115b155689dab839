using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Command {

	/// <summary>
	/// Binds the Java CPCL command class, the base of CPCLPrinter, which holds every label member
	/// itself.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='CPCL']"
	[global::Android.Runtime.Register ("com/sewoo/jpos/command/CPCL", DoNotGenerateAcw=true)]
	public class CPCL : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/command/CPCL", typeof (CPCL));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Used by CPCLPrinter's constructors and when a Java CPCL object crosses into managed
		/// code.
		/// </summary>
		protected CPCL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
