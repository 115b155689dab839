/*
 * Binds a Java class as a managed peer type. The static member table ties the Java class name to
 * this type. The overridden properties hand that table, the class handle and the managed type to
 * the Java.Lang.Object base, which uses them to reach the right Java class. Instances only wrap an
 * existing Java reference through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Image.Android {

	/// <summary>
	/// Binds the Java Android image loader, the base of Com.Sewoo.Jpos.Image.ImageLoader.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.image.android']/class[@name='AndroidImageLoader']"
	[global::Android.Runtime.Register ("com/sewoo/image/android/AndroidImageLoader", DoNotGenerateAcw=true)]
	public class AndroidImageLoader : global::Java.Lang.Object {

		/// <summary>
		/// Created once per type; each property below reads the class handle or managed type from
		/// this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/image/android/AndroidImageLoader", typeof (AndroidImageLoader));

		/// <summary>
		/// Hides the base class_ref, so code naming this type gets this Java class's handle rather
		/// than Java.Lang.Object's.
		/// </summary>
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

		/// <summary>
		/// The base reads these to know which Java class and managed type this peer stands for.
		/// </summary>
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
		/// Used by ImageLoader's constructors and when a Java object of this class crosses into
		/// managed code.
		/// </summary>
		protected AndroidImageLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
