using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Printer.Lkp31 {

	/// <summary>
	/// Binds the page printer's own Java ESC/POS printer class, the base of FormPrinter. It is a
	/// different Java class from Com.Sewoo.Jpos.Printer.ESCPOSPrinter.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='ESCPOSPrinter']"
	[global::Android.Runtime.Register ("com/sewoo/jpos/printer/lkp31/ESCPOSPrinter", DoNotGenerateAcw=true)]
	public class ESCPOSPrinter : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/printer/lkp31/ESCPOSPrinter", typeof (ESCPOSPrinter));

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
		/// Used by FormPrinter's constructors and when a Java object of this class crosses into
		/// managed code.
		/// </summary>
		protected ESCPOSPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
