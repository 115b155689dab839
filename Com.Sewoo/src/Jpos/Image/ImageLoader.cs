/*
 * Binds the Java class com/sewoo/jpos/image/ImageLoader to a managed type based on
 * AndroidImageLoader, so managed code can create new Java instances or wrap existing ones. A
 * single static JniPeerMembers resolves the Java class once, and every class and type lookup below
 * reads from it. The constructors either adopt a Java object that already exists or create a new
 * one and attach its handle.
 */
#pragma warning disable 1591
#nullable restore

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Image {
	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
	/// produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/sewoo/jpos/image/ImageLoader", DoNotGenerateAcw=true)]
	public class ImageLoader : global::Com.Sewoo.Image.Android.AndroidImageLoader {

		/// <summary>
		/// The type argument ties the Java class name to this managed type, and class_ref,
		/// JniPeerMembers, ThresholdClass and ThresholdType all read from this one shared instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/image/ImageLoader", typeof (ImageLoader));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1051:Non-overridable virtual call in constructor", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overridden so the base reports this type's Java class and managed type rather than its
		/// own.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1051:Non-overridable virtual call in constructor", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1051:Non-overridable virtual call in constructor", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object handed to managed code; transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected ImageLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ImageLoader ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this instance, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not ImageLoader, lets a managed subclass get a Java object
			// of its own class; SetHandle takes over the new local reference before
			// FinishCreateInstance completes the "()V" construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
