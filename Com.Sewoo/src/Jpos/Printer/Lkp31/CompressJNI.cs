using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Printer.Lkp31 {

	/// <summary>
	/// Binds the Java compressor that LKP31Printer keeps in its compJNI field. Only its type is
	/// used here.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='CompressJNI']"
	[global::Android.Runtime.Register ("com/sewoo/jpos/printer/lkp31/CompressJNI", DoNotGenerateAcw=true)]
	public class CompressJNI : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/printer/lkp31/CompressJNI", typeof (CompressJNI));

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
		protected CompressJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
