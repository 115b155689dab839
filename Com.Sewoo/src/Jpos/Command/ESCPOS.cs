using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Command {

	/// <summary>
	/// Binds the Java ESC/POS command builder that the printers keep in their escpos field. Only
	/// its type is used here.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOS']"
	[global::Android.Runtime.Register ("com/sewoo/jpos/command/ESCPOS", DoNotGenerateAcw=true)]
	public class ESCPOS : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/command/ESCPOS", typeof (ESCPOS));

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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected ESCPOS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
