/*
 * Exposes a Java card-reader base class to managed code, so C# can call its device commands and
 * subclasses can override them. Each overridable Java method gets three pieces. A cached delegate
 * field and its getter are named in the method's Register attribute, and the runtime uses them to
 * bind the native callback. A static n_ entry point turns JNI handles back into managed objects
 * when Java calls into an override. A managed method calls the Java implementation through the
 * shared _members table, using "name.signature" keys. BaseMSRInvoker stands in for Java instances
 * that have no managed subclass, and supplies the one abstract method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Request.Android
{
	[global::Android.Runtime.Register("com/sewoo/request/android/BaseMSR", DoNotGenerateAcw = true)]
	public abstract class BaseMSR : global::Java.Lang.Object
	{


		/// <summary>
		/// Built once on first request and reused for every later registration. The same lazy
		/// pattern is used by each cb_ field below.
		/// </summary>
		static Delegate cb_getHandler;
#pragma warning disable 0169
		static Delegate GetGetHandlerHandler()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHandler);
			return cb_getHandler;
		}

		static IntPtr n_GetHandler(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI reference belongs to the Java caller and must not be
			// released by the managed wrapper.
			global::Com.Sewoo.Request.Android.BaseMSR __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.BaseMSR>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, which Java then owns. A null Handler yields a zero
			// handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Handler);
		}
#pragma warning restore 0169

		static Delegate cb_setHandler_Landroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetSetHandler_Landroid_os_Handler_Handler()
		{
			if (cb_setHandler_Landroid_os_Handler_ == null)
				cb_setHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetHandler_Landroid_os_Handler_);
			return cb_setHandler_Landroid_os_Handler_;
		}

		static void n_SetHandler_Landroid_os_Handler_(IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Com.Sewoo.Request.Android.BaseMSR __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.BaseMSR>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_handler resolves to a null Handler, which is passed on to the setter
			// as is.
			global::Android.OS.Handler handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler>(native_handler, JniHandleOwnership.DoNotTransfer);
			__this.Handler = handler;
		}
#pragma warning restore 0169


		/// <summary>
		/// <para>Get or set the android.os.Handler used when calling other classes. </para>
		/// </summary>
		/// <java-name>Handler</java-name>
		public virtual unsafe global::Android.OS.Handler Handler
		{
			[global::Android.Runtime.Register("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get
			{
				const string __id = "getHandler.()Landroid/os/Handler;";
				try
				{

					// For a plain BaseMSR this is a virtual Java call. For a managed subclass it
					// calls the Java base method directly, so an override that calls base does not
					// re-enter itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// frees it, so it is not leaked.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
			[global::Android.Runtime.Register("setHandler", "(Landroid/os/Handler;)V", "GetSetHandler_Landroid_os_Handler_Handler")]
			set
			{
				const string __id = "setHandler.(Landroid/os/Handler;)V";
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// A null value is passed to Java as a null reference.
					__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
					// Keeps value reachable until Java has returned, so its peer handle cannot be
					// collected mid-call.
					global::System.GC.KeepAlive(value);
				}
			}
		}

		static Delegate cb_readByteData_arrayB;
#pragma warning disable 0169
		static Delegate GetReadByteData_arrayBHandler()
		{
			if (cb_readByteData_arrayB == null)
				cb_readByteData_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_ReadByteData_arrayB);
			return cb_readByteData_arrayB;
		}

		static int n_ReadByteData_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Com.Sewoo.Request.Android.BaseMSR __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.BaseMSR>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the Java array, so the override works on managed memory
			// rather than the Java array itself.
			byte[] buffer = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_buffer, JniHandleOwnership.DoNotTransfer, typeof(byte));
			int __ret = __this.ReadByteData(buffer);
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray(buffer, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Read data from the MSR into the given buffer.</para>
		/// </summary>
		/// <java-name>readByteData</java-name>
		[global::Android.Runtime.Register("readByteData", "([B)I", "GetReadByteData_arrayBHandler")]
		protected virtual unsafe int ReadByteData(byte[] buffer)
		{
			const string __id = "readByteData.([B)I";
			// Creates a separate Java array holding a copy of buffer's contents; Java's changes
			// land in this copy, not in buffer.
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray(buffer);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_buffer);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
				return __rm;
			}
			finally
			{
				if (buffer != null)
				{
					// Copies Java's changes back into the caller's array before the local
					// reference is released. Both steps run only for a non-null buffer, and the
					// finally block runs them even when the Java call throws.
					global::Android.Runtime.JNIEnv.CopyArray(native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_buffer);
				}
				global::System.GC.KeepAlive(buffer);
			}
		}

		static Delegate cb_sendRecvMSRData_arrayBI;
#pragma warning disable 0169
		static Delegate GetSendRecvMSRData_arrayBIHandler()
		{
			if (cb_sendRecvMSRData_arrayBI == null)
				cb_sendRecvMSRData_arrayBI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_SendRecvMSRData_arrayBI);
			return cb_sendRecvMSRData_arrayBI;
		}

		static void n_SendRecvMSRData_arrayBI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Sewoo.Request.Android.BaseMSR __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.BaseMSR>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array is copied in here and copied back after the call, the same round trip as
			// in n_ReadByteData_arrayB.
			byte[] p0 = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.SendRecvMSRData(p0, p1);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Transfer the abstract method. You must implement this method if you want to use this class. </para>
		/// </summary>
		/// <java-name>sendRecvMSRData</java-name>
		[global::Android.Runtime.Register("sendRecvMSRData", "([BI)V", "GetSendRecvMSRData_arrayBIHandler")]
		protected abstract void SendRecvMSRData(byte[] p0, int p1);

		static Delegate cb_sendMSRInit;
#pragma warning disable 0169
		static Delegate GetSendMSRInitHandler()
		{
			if (cb_sendMSRInit == null)
				cb_sendMSRInit = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SendMSRInit);
			return cb_sendMSRInit;
		}

		static void n_SendMSRInit(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Request.Android.BaseMSR __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.BaseMSR>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendMSRInit();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Send a MSR init command to MSR. </para>
		/// </summary>
		/// <java-name>sendMSRInit</java-name>
		[global::Android.Runtime.Register("sendMSRInit", "()V", "GetSendMSRInitHandler")]
		protected virtual unsafe void SendMSRInit()
		{
			const string __id = "sendMSRInit.()V";
			try
			{

				// No arguments, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		static Delegate cb_sendMSRMode_I;
#pragma warning disable 0169
		static Delegate GetSendMSRMode_IHandler()
		{
			if (cb_sendMSRMode_I == null)
				cb_sendMSRMode_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SendMSRMode_I);
			return cb_sendMSRMode_I;
		}

		static void n_SendMSRMode_I(IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Com.Sewoo.Request.Android.BaseMSR __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.BaseMSR>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendMSRMode(mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Send a MSR mode change command to MSR.</para>
		/// </summary>
		/// <java-name>sendMSRMode</java-name>
		[global::Android.Runtime.Register("sendMSRMode", "(I)V", "GetSendMSRMode_IHandler")]
		protected virtual unsafe void SendMSRMode(int mode)
		{
			const string __id = "sendMSRMode.(I)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The int is passed by value; no copy-back is needed.
				__args[0] = new JniArgumentValue(mode);

				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
			}
		}

		static Delegate cb_sendMSRStatusCheck;
#pragma warning disable 0169
		static Delegate GetSendMSRStatusCheckHandler()
		{
			if (cb_sendMSRStatusCheck == null)
				cb_sendMSRStatusCheck = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SendMSRStatusCheck);
			return cb_sendMSRStatusCheck;
		}

		static void n_SendMSRStatusCheck(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Request.Android.BaseMSR __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.BaseMSR>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendMSRStatusCheck();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Send the MSR status check command to MSR.</para>
		/// </summary>
		/// <java-name>sendMSRStatusCheck</java-name>
		[global::Android.Runtime.Register("sendMSRStatusCheck", "()V", "GetSendMSRStatusCheckHandler")]
		protected virtual unsafe void SendMSRStatusCheck()
		{
			const string __id = "sendMSRStatusCheck.()V";
			try
			{

				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		static Delegate cb_sendMSRtoNormalMode;
#pragma warning disable 0169
		static Delegate GetSendMSRtoNormalModeHandler()
		{
			if (cb_sendMSRtoNormalMode == null)
				cb_sendMSRtoNormalMode = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SendMSRtoNormalMode);
			return cb_sendMSRtoNormalMode;
		}

		static void n_SendMSRtoNormalMode(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Request.Android.BaseMSR __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.BaseMSR>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendMSRtoNormalMode();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Send a command that returns the MSR to normal mode. </para>
		/// </summary>
		/// <java-name>sendMSRtoNormalMode</java-name>
		[global::Android.Runtime.Register("sendMSRtoNormalMode", "()V", "GetSendMSRtoNormalModeHandler")]
		protected virtual unsafe void SendMSRtoNormalMode()
		{
			const string __id = "sendMSRtoNormalMode.()V";
			try
			{

				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		static Delegate cb_sendPrinterStatus;
#pragma warning disable 0169
		static Delegate GetSendPrinterStatusHandler()
		{
			if (cb_sendPrinterStatus == null)
				cb_sendPrinterStatus = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SendPrinterStatus);
			return cb_sendPrinterStatus;
		}

		static void n_SendPrinterStatus(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Request.Android.BaseMSR __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Request.Android.BaseMSR>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendPrinterStatus();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Send a printer status command to MSR. </para>
		/// </summary>
		/// <java-name>sendPrinterStatus</java-name>
		[global::Android.Runtime.Register("sendPrinterStatus", "()V", "GetSendPrinterStatusHandler")]
		protected virtual unsafe void SendPrinterStatus()
		{
			const string __id = "sendPrinterStatus.()V";
			try
			{

				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// JNI class reference for the Java type, looked up through the shared peer-members table.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the Java class name and the managed type; every method and field lookup in this
		/// class goes through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/sewoo/request/android/BaseMSR", typeof(BaseMSR));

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
			// Together with ThresholdType, tells the runtime which class's methods may be called
			// without virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper now owns the reference
		/// it is given.
		/// </summary>
		protected BaseMSR(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe BaseMSR() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java built this object and the runtime created the
			// managed peer for it, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// Uses GetType() so that a managed subclass gets its own Java class rather than
				// BaseMSR. The Java object is allocated, then bound to this wrapper, and only then
				// is its constructor run, so Java callbacks during construction find the peer.
				var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}


		/// <java-name>escpos</java-name>
		[global::Android.Runtime.Register("escpos")]
		protected global::Com.Sewoo.Jpos.Command.ESCPOS Escpos
		{
			get
			{
				// Reads the protected Java field directly, not through an accessor method.
				IntPtr __ret = _members.InstanceFields.GetObjectValue("escpos.Lcom/sewoo/jpos/command/ESCPOS;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Command.ESCPOS>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// A null value becomes a zero handle and clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("escpos.Lcom/sewoo/jpos/command/ESCPOS;", this, new JniObjectReference(native_value));
				}
				finally
				{
					// The field now holds its own reference from the Java side, so the temporary
					// local reference can be freed.
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <java-name>requestQueue</java-name>
		[global::Android.Runtime.Register("requestQueue")]
		protected global::Com.Sewoo.Jpos.Request.RequestQueue RequestQueue
		{
			get
			{
				// Same direct field read as Escpos; the returned local reference is taken over by
				// the wrapper.
				IntPtr __ret = _members.InstanceFields.GetObjectValue("requestQueue.Lcom/sewoo/jpos/request/RequestQueue;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Request.RequestQueue>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("requestQueue.Lcom/sewoo/jpos/request/RequestQueue;", this, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name, so the runtime can use it to wrap Java BaseMSR
	/// objects whose concrete class has no managed counterpart.
	/// </summary>
	[global::Android.Runtime.Register("com/sewoo/request/android/BaseMSR", DoNotGenerateAcw = true)]
	internal class BaseMSRInvoker : BaseMSR
	{


		public BaseMSRInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// Separate table keyed to the invoker type, so that dispatch decisions compare against
		/// BaseMSRInvoker and not BaseMSR.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/sewoo/request/android/BaseMSR", typeof(BaseMSRInvoker));

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register("sendRecvMSRData", "([BI)V", "GetSendRecvMSRData_arrayBIHandler")]
		protected override unsafe void SendRecvMSRData(byte[] p0, int p1)
		{
			const string __id = "sendRecvMSRData.([BI)V";
			// Same copy-in, copy-back handling as ReadByteData; p1 is passed unchanged alongside
			// the array.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_p0);
				__args[1] = new JniArgumentValue(p1);

				// An abstract method is always dispatched virtually, reaching whatever
				// implementation the Java object's real class supplies.
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			}
			finally
			{
				if (p0 != null)
				{
					global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
				}
				global::System.GC.KeepAlive(p0);
			}
		}
	}


}
