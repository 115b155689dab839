/*
 * Wraps the Java BluetoothPort class so .NET code can call it through JNI, and so Java can call
 * back into managed subclasses. Each public member fills a JniArgumentValue buffer, calls the Java
 * method named by a "name.signature" key through the shared _members table, and turns the result
 * back into a managed type. For each overridable member, a cached static delegate and an n_
 * callback run the other way. The runtime finds the callback by the handler name in the Register
 * attribute, converts the raw JNI handles into managed objects, and calls the virtual member, so a
 * managed override answers calls made from Java. Object arguments are kept alive, and string
 * arguments are freed, only after the Java call returns.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Port.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']"
	[global::Android.Runtime.Register ("com/sewoo/port/android/BluetoothPort", DoNotGenerateAcw=true)]
	public class BluetoothPort : global::Java.Lang.Object, global::Com.Sewoo.Port.Android.IPortInterface {
		/// <summary>
		/// Member table for the Java class and its method IDs, shared by all instances. Every call
		/// below passes its "name.signature" key to it. A key must match the Java method's exact
		/// JNI signature, or the lookup fails at run time instead of at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/port/android/BluetoothPort", typeof (BluetoothPort));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that the instance and
		/// static calls use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's member table, so calls routed through the
		/// base resolve against BluetoothPort and not against a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against when it decides whether an instance is
		/// exactly this binding type or a managed subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type that marks where this binding ends and
		/// any managed subclass begins.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// new wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected BluetoothPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback for Java calls to getInputStream. It is built on first request and
		/// reused afterwards, as are all the cb_ fields below.
		/// </summary>
		static Delegate cb_getInputStream;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetGetInputStreamHandler ()
		{
			if (cb_getInputStream == null)
				cb_getInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputStream);
			return cb_getInputStream;
		}

		[Obsolete]
		static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling native frame, so
			// the wrapper must not delete it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter presents the .NET Stream as a Java InputStream. It returns a new
			// local reference, which belongs to the Java caller once this method returns.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for isConnected. A bool crosses JNI directly as a jboolean, so no handle
		/// conversion is needed.
		/// </summary>
		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override's value is what Java sees.
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getModel. The int value is passed to Java unchanged.
		/// </summary>
		static Delegate cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetModel);
			return cb_getModel;
		}

		static int n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Model;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getOutputStream, the write-side counterpart of the getInputStream
		/// handler.
		/// </summary>
		static Delegate cb_getOutputStream;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetGetOutputStreamHandler ()
		{
			if (cb_getOutputStream == null)
				cb_getOutputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputStream);
			return cb_getOutputStream;
		}

		[Obsolete]
		static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamAdapter presents the managed Stream to Java as an OutputStream and
			// returns a local reference that Java owns.
			return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getPairedDevicesCount. Like Model, it returns a plain int with no
		/// conversion.
		/// </summary>
		static Delegate cb_getPairedDevicesCount;
#pragma warning disable 0169
		static Delegate GetGetPairedDevicesCountHandler ()
		{
			if (cb_getPairedDevicesCount == null)
				cb_getPairedDevicesCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPairedDevicesCount);
			return cb_getPairedDevicesCount;
		}

		static int n_GetPairedDevicesCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PairedDevicesCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/constructor[@name='BluetoothPort' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BluetoothPort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java constructs a managed subclass, the runtime sets Handle before this body
			// runs. Returning here keeps a second, orphaned Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// wrapper class rather than plain BluetoothPort.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this object the owner of the new local reference, so it is
			// not deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the construction begun by StartCreateInstance. It must come after SetHandle
			// because it works on this object's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback for connect(BluetoothDevice). Each Java overload has its own field,
		/// because the overloads differ only in JNI signature.
		/// </summary>
		static Delegate cb_connect_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
		static Delegate GetConnect_Landroid_bluetooth_BluetoothDevice_Handler ()
		{
			if (cb_connect_Landroid_bluetooth_BluetoothDevice_ == null)
				cb_connect_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Connect_Landroid_bluetooth_BluetoothDevice_);
			return cb_connect_Landroid_bluetooth_BluetoothDevice_;
		}

		static void n_Connect_Landroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no jnienv. A null device handle becomes a null managed
			// device.
			var device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, JniHandleOwnership.DoNotTransfer);
			__this.Connect (device);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
		[Register ("connect", "(Landroid/bluetooth/BluetoothDevice;)V", "GetConnect_Landroid_bluetooth_BluetoothDevice_Handler")]
		public virtual unsafe void Connect (global::Android.Bluetooth.BluetoothDevice device)
		{
			try {
				// One-slot argument buffer on the stack. It lives only for this call, so the
				// pointer must not outlive the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device is sent to Java as a null reference. No exception is raised on the
				// managed side.
				__args [0] = new JniArgumentValue ((object) device == null ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// When this object's runtime type is BluetoothPort itself, the Java method is
				// called virtually. For a managed subclass it is called non-virtually on
				// BluetoothPort, so a subclass override that calls base.Connect does not loop back
				// through Java into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connect.(Landroid/bluetooth/BluetoothDevice;)V", this, __args);
			} finally {
				// Keeps the managed device reachable until Java returns. Without this, the
				// collector could finalize it during the call and release the handle stored in the
				// buffer.
				GC.KeepAlive (device);
			}
		}

		/// <summary>
		/// Cached callback for the two-argument connect that takes a device and a bool.
		/// </summary>
		static Delegate cb_connect_Landroid_bluetooth_BluetoothDevice_Z;
#pragma warning disable 0169
		static Delegate GetConnect_Landroid_bluetooth_BluetoothDevice_ZHandler ()
		{
			if (cb_connect_Landroid_bluetooth_BluetoothDevice_Z == null)
				cb_connect_Landroid_bluetooth_BluetoothDevice_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Connect_Landroid_bluetooth_BluetoothDevice_Z);
			return cb_connect_Landroid_bluetooth_BluetoothDevice_Z;
		}

		/// <summary>
		/// bReg reaches managed code as a plain bool. Only the device handle needs converting.
		/// </summary>
		static void n_Connect_Landroid_bluetooth_BluetoothDevice_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_device, bool bReg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, JniHandleOwnership.DoNotTransfer);
			__this.Connect (device, bReg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothDevice'] and parameter[2][@type='boolean']]"
		[Register ("connect", "(Landroid/bluetooth/BluetoothDevice;Z)V", "GetConnect_Landroid_bluetooth_BluetoothDevice_ZHandler")]
		public virtual unsafe void Connect (global::Android.Bluetooth.BluetoothDevice device, bool bReg)
		{
			try {
				// Two slots, filled in the same order as the parameters in the signature key.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) device == null ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// Slot 1 carries the boolean as a jboolean, matching the Z in
				// "(Landroid/bluetooth/BluetoothDevice;Z)V".
				__args [1] = new JniArgumentValue (bReg);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connect.(Landroid/bluetooth/BluetoothDevice;Z)V", this, __args);
			} finally {
				GC.KeepAlive (device);
			}
		}

		/// <summary>
		/// Cached callback for connect(String), the address form of connect.
		/// </summary>
		static Delegate cb_connect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_;
		}

		static void n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without deleting the caller's reference.
			var address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			__this.Connect (address);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connect", "(Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Handler")]
		public virtual unsafe void Connect (string address)
		{
			// Creates a Java string as a local reference. Local references are limited per native
			// frame, so it is deleted explicitly below.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connect.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so a failed connect still frees the string
				// reference.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Cached callback for connect(String, boolean).
		/// </summary>
		static Delegate cb_connect_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_String_ZHandler ()
		{
			if (cb_connect_Ljava_lang_String_Z == null)
				cb_connect_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Connect_Ljava_lang_String_Z);
			return cb_connect_Ljava_lang_String_Z;
		}

		static void n_Connect_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_address, bool bReg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			__this.Connect (address, bReg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("connect", "(Ljava/lang/String;Z)V", "GetConnect_Ljava_lang_String_ZHandler")]
		public virtual unsafe void Connect (string address, bool bReg)
		{
			// Same string handling as the one-argument overload, with bReg added in slot 1.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_address);
				__args [1] = new JniArgumentValue (bReg);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connect.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Freed only after the Java call returns, because Java reads the string during the
				// call.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Cached callback for connectInsecure(BluetoothDevice). This is a separate Java method
		/// from connect and connectSecure, with its own key.
		/// </summary>
		static Delegate cb_connectInsecure_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
		static Delegate GetConnectInsecure_Landroid_bluetooth_BluetoothDevice_Handler ()
		{
			if (cb_connectInsecure_Landroid_bluetooth_BluetoothDevice_ == null)
				cb_connectInsecure_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConnectInsecure_Landroid_bluetooth_BluetoothDevice_);
			return cb_connectInsecure_Landroid_bluetooth_BluetoothDevice_;
		}

		static void n_ConnectInsecure_Landroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual ConnectInsecure, so an override in a managed subclass handles the
			// call from Java.
			__this.ConnectInsecure (device);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='connectInsecure' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
		[Register ("connectInsecure", "(Landroid/bluetooth/BluetoothDevice;)V", "GetConnectInsecure_Landroid_bluetooth_BluetoothDevice_Handler")]
		public virtual unsafe void ConnectInsecure (global::Android.Bluetooth.BluetoothDevice device)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device goes to Java as a null reference. Any check on it is left to the
				// Java method.
				__args [0] = new JniArgumentValue ((object) device == null ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectInsecure.(Landroid/bluetooth/BluetoothDevice;)V", this, __args);
			} finally {
				// Keeps the device peer alive across the JNI call, as in Connect.
				GC.KeepAlive (device);
			}
		}

		/// <summary>
		/// Cached callback for connectInsecure(String).
		/// </summary>
		static Delegate cb_connectInsecure_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnectInsecure_Ljava_lang_String_Handler ()
		{
			if (cb_connectInsecure_Ljava_lang_String_ == null)
				cb_connectInsecure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConnectInsecure_Ljava_lang_String_);
			return cb_connectInsecure_Ljava_lang_String_;
		}

		static void n_ConnectInsecure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			__this.ConnectInsecure (address);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='connectInsecure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connectInsecure", "(Ljava/lang/String;)V", "GetConnectInsecure_Ljava_lang_String_Handler")]
		public virtual unsafe void ConnectInsecure (string address)
		{
			// A new local reference for the address, freed in the finally block.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectInsecure.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Cached callback for connectSecure(BluetoothDevice). It mirrors connectInsecure except
		/// for the Java method it reaches.
		/// </summary>
		static Delegate cb_connectSecure_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
		static Delegate GetConnectSecure_Landroid_bluetooth_BluetoothDevice_Handler ()
		{
			if (cb_connectSecure_Landroid_bluetooth_BluetoothDevice_ == null)
				cb_connectSecure_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConnectSecure_Landroid_bluetooth_BluetoothDevice_);
			return cb_connectSecure_Landroid_bluetooth_BluetoothDevice_;
		}

		static void n_ConnectSecure_Landroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, JniHandleOwnership.DoNotTransfer);
			__this.ConnectSecure (device);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='connectSecure' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
		[Register ("connectSecure", "(Landroid/bluetooth/BluetoothDevice;)V", "GetConnectSecure_Landroid_bluetooth_BluetoothDevice_Handler")]
		public virtual unsafe void ConnectSecure (global::Android.Bluetooth.BluetoothDevice device)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) device == null ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// Only the key differs from ConnectInsecure. Confusing the two keys would silently
				// call the other Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectSecure.(Landroid/bluetooth/BluetoothDevice;)V", this, __args);
			} finally {
				GC.KeepAlive (device);
			}
		}

		/// <summary>
		/// Cached callback for connectSecure(String).
		/// </summary>
		static Delegate cb_connectSecure_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnectSecure_Ljava_lang_String_Handler ()
		{
			if (cb_connectSecure_Ljava_lang_String_ == null)
				cb_connectSecure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConnectSecure_Ljava_lang_String_);
			return cb_connectSecure_Ljava_lang_String_;
		}

		static void n_ConnectSecure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			__this.ConnectSecure (address);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='connectSecure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connectSecure", "(Ljava/lang/String;)V", "GetConnectSecure_Ljava_lang_String_Handler")]
		public virtual unsafe void ConnectSecure (string address)
		{
			// The string reference is owned here until the finally block deletes it.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectSecure.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Cached callback for the no-argument disconnect.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Disconnect, so a managed override runs when Java calls disconnect.
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			// JNI key for the parameterless Java disconnect. The device and address overloads
			// below use different keys.
			const string __id = "disconnect.()V";
			try {
				// The method takes no arguments, so null is passed instead of an argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for disconnect(BluetoothDevice, boolean).
		/// </summary>
		static Delegate cb_disconnect_Landroid_bluetooth_BluetoothDevice_Z;
#pragma warning disable 0169
		static Delegate GetDisconnect_Landroid_bluetooth_BluetoothDevice_ZHandler ()
		{
			if (cb_disconnect_Landroid_bluetooth_BluetoothDevice_Z == null)
				cb_disconnect_Landroid_bluetooth_BluetoothDevice_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Disconnect_Landroid_bluetooth_BluetoothDevice_Z);
			return cb_disconnect_Landroid_bluetooth_BluetoothDevice_Z;
		}

		static void n_Disconnect_Landroid_bluetooth_BluetoothDevice_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_device, bool bDereg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (device, bDereg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='disconnect' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothDevice'] and parameter[2][@type='boolean']]"
		[Register ("disconnect", "(Landroid/bluetooth/BluetoothDevice;Z)V", "GetDisconnect_Landroid_bluetooth_BluetoothDevice_ZHandler")]
		public virtual unsafe void Disconnect (global::Android.Bluetooth.BluetoothDevice device, bool bDereg)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the device handle, or a null reference. Slot 1 holds bDereg.
				__args [0] = new JniArgumentValue ((object) device == null ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				__args [1] = new JniArgumentValue (bDereg);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.(Landroid/bluetooth/BluetoothDevice;Z)V", this, __args);
			} finally {
				// Keeps the device reachable until Java returns.
				GC.KeepAlive (device);
			}
		}

		/// <summary>
		/// Cached callback for disconnect(String, boolean).
		/// </summary>
		static Delegate cb_disconnect_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetDisconnect_Ljava_lang_String_ZHandler ()
		{
			if (cb_disconnect_Ljava_lang_String_Z == null)
				cb_disconnect_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Disconnect_Ljava_lang_String_Z);
			return cb_disconnect_Ljava_lang_String_Z;
		}

		static void n_Disconnect_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_address, bool bDereg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (address, bDereg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='disconnect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("disconnect", "(Ljava/lang/String;Z)V", "GetDisconnect_Ljava_lang_String_ZHandler")]
		public virtual unsafe void Disconnect (string address, bool bDereg)
		{
			// The address string is created before the buffer and freed after the call, even on
			// failure.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_address);
				__args [1] = new JniArgumentValue (bDereg);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Cached callback for getPairedBluetoothDevice(int).
		/// </summary>
		static Delegate cb_getPairedBluetoothDevice_I;
#pragma warning disable 0169
		static Delegate GetGetPairedBluetoothDevice_IHandler ()
		{
			if (cb_getPairedBluetoothDevice_I == null)
				cb_getPairedBluetoothDevice_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPairedBluetoothDevice_I);
			return cb_getPairedBluetoothDevice_I;
		}

		static IntPtr n_GetPairedBluetoothDevice_I (IntPtr jnienv, IntPtr native__this, int geti)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned device. A null
			// result becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.GetPairedBluetoothDevice (geti));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='getPairedBluetoothDevice' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPairedBluetoothDevice", "(I)Landroid/bluetooth/BluetoothDevice;", "GetGetPairedBluetoothDevice_IHandler")]
		public virtual unsafe global::Android.Bluetooth.BluetoothDevice GetPairedBluetoothDevice (int geti)
		{
			// geti is sent to Java unchecked. No range test is made on the managed side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (geti);
			const string __id = "getPairedBluetoothDevice.(I)Landroid/bluetooth/BluetoothDevice;";
			try {
				// TransferLocalRef hands the returned local reference to GetObject. It reuses an
				// existing BluetoothDevice peer for that Java object or makes a new one; a Java
				// null gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getPairedDevicesAddress(int).
		/// </summary>
		static Delegate cb_getPairedDevicesAddress_I;
#pragma warning disable 0169
		static Delegate GetGetPairedDevicesAddress_IHandler ()
		{
			if (cb_getPairedDevicesAddress_I == null)
				cb_getPairedDevicesAddress_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPairedDevicesAddress_I);
			return cb_getPairedDevicesAddress_I;
		}

		static IntPtr n_GetPairedDevicesAddress_I (IntPtr jnienv, IntPtr native__this, int geti)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that Java receives as the return value.
			return JNIEnv.NewString (__this.GetPairedDevicesAddress (geti));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='getPairedDevicesAddress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPairedDevicesAddress", "(I)Ljava/lang/String;", "GetGetPairedDevicesAddress_IHandler")]
		public virtual unsafe string GetPairedDevicesAddress (int geti)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (geti);
			const string __id = "getPairedDevicesAddress.(I)Ljava/lang/String;";
			try {
				// GetString copies the Java string into a .NET string. With TransferLocalRef it
				// also deletes the returned local reference, so nothing is left open.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getPairedDevicesName(int). It is shaped like the address handler but
		/// reaches a different Java method.
		/// </summary>
		static Delegate cb_getPairedDevicesName_I;
#pragma warning disable 0169
		static Delegate GetGetPairedDevicesName_IHandler ()
		{
			if (cb_getPairedDevicesName_I == null)
				cb_getPairedDevicesName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPairedDevicesName_I);
			return cb_getPairedDevicesName_I;
		}

		static IntPtr n_GetPairedDevicesName_I (IntPtr jnienv, IntPtr native__this, int geti)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed name is turned back into a new Java string for the caller.
			return JNIEnv.NewString (__this.GetPairedDevicesName (geti));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='getPairedDevicesName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPairedDevicesName", "(I)Ljava/lang/String;", "GetGetPairedDevicesName_IHandler")]
		public virtual unsafe string GetPairedDevicesName (int geti)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (geti);
			const string __id = "getPairedDevicesName.(I)Ljava/lang/String;";
			try {
				// The same copy-and-release conversion as GetPairedDevicesAddress. A Java null
				// comes back as a null string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for isValidAddress(String).
		/// </summary>
		static Delegate cb_isValidAddress_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsValidAddress_Ljava_lang_String_Handler ()
		{
			if (cb_isValidAddress_Ljava_lang_String_ == null)
				cb_isValidAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidAddress_Ljava_lang_String_);
			return cb_isValidAddress_Ljava_lang_String_;
		}

		static bool n_IsValidAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			// Any check on the address is done by the virtual IsValidAddress, which a managed
			// subclass may override.
			return __this.IsValidAddress (address);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='isValidAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidAddress", "(Ljava/lang/String;)Z", "GetIsValidAddress_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsValidAddress (string address)
		{
			// The address must exist as a Java string for the call, and it is released in the
			// outer finally block.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				const string __id = "isValidAddress.(Ljava/lang/String;)Z";
				try {
					// The jboolean result comes back directly as a bool.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
				}
			} finally {
				// The outer finally block frees the string after the inner call returns or throws.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		public static unsafe global::Com.Sewoo.Port.Android.BluetoothPort Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/sewoo/port/android/BluetoothPort;", "")]
			get {
				const string __id = "getInstance.()Lcom/sewoo/port/android/BluetoothPort;";
				try {
					// A static call, so no this is passed. GetObject returns an existing managed
					// peer when one already wraps the returned Java object, so repeated reads may
					// give the same wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Sewoo.Port.Android.BluetoothPort> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Obsolete ("deprecated")]
		public virtual unsafe global::System.IO.Stream InputStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='getInputStream' and count(parameter)=0]"
			[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
			get {
				const string __id = "getInputStream.()Ljava/io/InputStream;";
				try {
					// InputStreamInvoker adapts the returned Java InputStream to System.IO.Stream.
					// Reads on it go through JNI to the Java stream.
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				try {
					// Every read calls Java and nothing is cached, so the value reflects the Java
					// object at that moment.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		public virtual unsafe int Model {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='getModel' and count(parameter)=0]"
			[Register ("getModel", "()I", "GetGetModelHandler")]
			get {
				const string __id = "getModel.()I";
				try {
					// Re-read from Java on each access. The number is returned exactly as Java
					// gives it.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		[Obsolete ("deprecated")]
		public virtual unsafe global::System.IO.Stream OutputStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='getOutputStream' and count(parameter)=0]"
			[Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
			get {
				const string __id = "getOutputStream.()Ljava/io/OutputStream;";
				try {
					// OutputStreamInvoker adapts the Java OutputStream to System.IO.Stream. Writes
					// on it go through JNI.
					return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe int PairedDevicesCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.port.android']/class[@name='BluetoothPort']/method[@name='getPairedDevicesCount' and count(parameter)=0]"
			[Register ("getPairedDevicesCount", "()I", "GetGetPairedDevicesCountHandler")]
			get {
				const string __id = "getPairedDevicesCount.()I";
				try {
					// Re-read from Java on every access, so a loop condition that uses this
					// property makes one JNI call per iteration.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}
	}
}
