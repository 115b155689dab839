/*
 * Lets managed code create the Java debug logger and call its hex-dump method, and lets a managed
 * subclass override that method for Java callers. The shared _members table finds the Java class
 * and the method by name and signature. The cached delegate and the n_PrintHex_arrayBI entry point
 * route calls from Java into a managed override. PrintHex copies the byte array into Java and back
 * around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Request.Android
{
	/// <java-name>com/sewoo/request/android/DebugLog</java-name>
	[global::Android.Runtime.Register("com/sewoo/request/android/DebugLog", DoNotGenerateAcw = true)]
	public class DebugLog : global::Java.Lang.Object
	{
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Pairs the Java class name with DebugLog; the constructors and PrintHex use it to reach
		/// Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/sewoo/request/android/DebugLog", typeof(DebugLog));

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected DebugLog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe DebugLog() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java created the object first and this wrapper is being attached
			// to it, so a second Java instance is not made.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// Allocates the Java object for the runtime type, takes ownership of its
				// reference, and only then runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}

		static Delegate cb_printHex_arrayBI;
#pragma warning disable 0169
		static Delegate GetPrintHex_arrayBIHandler()
		{
			if (cb_printHex_arrayBI == null)
				cb_printHex_arrayBI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_PrintHex_arrayBI);
			return cb_printHex_arrayBI;
		}

		static void n_PrintHex_arrayBI(IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int len)
		{
			global::Com.Sewoo.Request.Android.DebugLog __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.DebugLog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's array is copied into a managed array for the override, and any changes are
			// copied back afterwards unless Java passed null.
			byte[] buffer = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_buffer, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.PrintHex(buffer, len);
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray(buffer, native_buffer);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Print out the content of a byte array as hexadecimal characters.</para>
		/// </summary>
		/// <java-name>printHex</java-name>
		[global::Android.Runtime.Register("printHex", "([BI)V", "GetPrintHex_arrayBIHandler")]
		public virtual unsafe void PrintHex(byte[] buffer, int len)
		{
			const string __id = "printHex.([BI)V";
			// Java receives a copy of buffer, and the whole array is copied even when len is
			// smaller. Any changes come back into buffer in the finally block, which also frees
			// the local reference.
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray(buffer);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_buffer);
				__args[1] = new JniArgumentValue(len);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				if (buffer != null)
				{
					global::Android.Runtime.JNIEnv.CopyArray(native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_buffer);
				}
				global::System.GC.KeepAlive(buffer);
			}
		}

	}
}
