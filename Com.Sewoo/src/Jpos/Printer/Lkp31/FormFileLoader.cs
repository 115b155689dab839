/*
 * Lets managed code use a Java class and lets Java call managed overrides of it, with every
 * crossing going through JNI. The static `_members` table identifies the Java class and looks up
 * each method by its name plus JNI signature. Managed calls turn .NET arrays or strings into JNI
 * local references and invoke the Java method. Afterwards they copy arrays back and delete the
 * references. Each Java method also has a lazily cached callback that finds the managed wrapper
 * from the Java handle, converts the arguments, and calls the virtual method, so a managed
 * subclass override runs when Java calls it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidJavaIOFile = Java.IO.File;

namespace Com.Sewoo.Jpos.Printer.Lkp31 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormFileLoader']"
	[global::Android.Runtime.Register ("com/sewoo/jpos/printer/lkp31/FormFileLoader", DoNotGenerateAcw=true)]
	public class FormFileLoader : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class path and the managed type. The class handle and every method
		/// invocation below resolve through it, so this path must match the one in the Register
		/// attributes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/printer/lkp31/FormFileLoader", typeof (FormFileLoader));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes ownership of the reference.
		/// </summary>
		protected FormFileLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormFileLoader']/constructor[@name='FormFileLoader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FormFileLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Uses the runtime type rather than FormFileLoader, so a managed subclass gets a
			// matching Java peer. SetHandle takes the local reference before FinishCreateInstance
			// completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Created on the first request for the handler and reused for every later one.
		/// </summary>
		static Delegate? cb_calcFileSizes_arrayLjava_io_File_;
#pragma warning disable 0169
		static Delegate GetCalcFileSizes_arrayLjava_io_File_Handler ()
		{
			if (cb_calcFileSizes_arrayLjava_io_File_ == null)
				cb_calcFileSizes_arrayLjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CalcFileSizes_arrayLjava_io_File_);
			return cb_calcFileSizes_arrayLjava_io_File_;
		}

		/// <summary>
		/// Java calls this for calcFileSizes(File[]). It gets the managed wrapper without taking
		/// the reference and converts the Java array to a managed File[]. It then runs the virtual
		/// CalcFileSizes.
		/// </summary>
		static int n_CalcFileSizes_arrayLjava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileList)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormFileLoader? __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormFileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File[]? fileList = (global::Java.IO.File[]?) JNIEnv.GetArray (native_fileList, JniHandleOwnership.DoNotTransfer, typeof (global::Java.IO.File));
			int __result = __this.CalcFileSizes (fileList!);
			// A null Java array becomes a null managed array, and the copy back is skipped.
			// Otherwise any elements changed by the override are written back into the Java array.
			if (fileList != null)
				JNIEnv.CopyArray (fileList, native_fileList);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormFileLoader']/method[@name='calcFileSizes' and count(parameter)=1 and parameter[1][@type='java.io.File[]']]"
		[Register ("calcFileSizes", "([Ljava/io/File;)I", "GetCalcFileSizes_arrayLjava_io_File_Handler")]
		protected virtual unsafe int CalcFileSizes (AndroidJavaIOFile[] fileList)
		{
			// Builds a Java array from the managed elements. This is a local reference, and the
			// finally block releases it.
			IntPtr native_fileList = JNIEnv.NewArray (fileList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileList);
				// Looks up the method by its "name.signature" key and invokes it virtually, so an
				// override on the Java side runs.
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method ("calcFileSizes.([Ljava/io/File;)I", this, __args);
				return __result;
			} finally {
				// Copies Java-side element changes into the caller's array before the local
				// reference is deleted. With a null argument, both steps are skipped.
				if (fileList != null) {
					JNIEnv.CopyArray (native_fileList, fileList);
					JNIEnv.DeleteLocalRef (native_fileList);
				}
				// Keeps the managed array reachable until the Java call and the copy back have
				// finished.
				global::System.GC.KeepAlive (fileList);
			}
		}

		/// <summary>
		/// Follows the same pattern as the File[] overload. The distinct signature
		/// "([Ljava/lang/String;)I" lets Java overload resolution pick the right managed method.
		/// </summary>
		static Delegate? cb_calcFileSizes_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCalcFileSizes_arrayLjava_lang_String_Handler ()
		{
			if (cb_calcFileSizes_arrayLjava_lang_String_ == null)
				cb_calcFileSizes_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CalcFileSizes_arrayLjava_lang_String_);
			return cb_calcFileSizes_arrayLjava_lang_String_;
		}

		static int n_CalcFileSizes_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileList)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormFileLoader? __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormFileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java strings become managed strings here. A null Java array gives a null managed
			// array.
			string[]? fileList = (string[]?) JNIEnv.GetArray (native_fileList, JniHandleOwnership.DoNotTransfer, typeof (string));
			int __result = __this.CalcFileSizes (fileList!);
			if (fileList != null)
				JNIEnv.CopyArray (fileList, native_fileList);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormFileLoader']/method[@name='calcFileSizes' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("calcFileSizes", "([Ljava/lang/String;)I", "GetCalcFileSizes_arrayLjava_lang_String_Handler")]
		protected virtual unsafe int CalcFileSizes (string[] fileList)
		{
			// Has the same cleanup rules as the File[] version: the array is copied back, then the
			// local reference is deleted, and only when fileList is not null.
			IntPtr native_fileList = JNIEnv.NewArray (fileList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileList);
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method ("calcFileSizes.([Ljava/lang/String;)I", this, __args);
				return __result;
			} finally {
				if (fileList != null) {
					JNIEnv.CopyArray (native_fileList, fileList);
					JNIEnv.DeleteLocalRef (native_fileList);
				}
				global::System.GC.KeepAlive (fileList);
			}
		}

		/// <summary>
		/// Cached callback for loadFormData, which receives a string and returns bytes.
		/// </summary>
		static Delegate? cb_loadFormData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadFormData_Ljava_lang_String_Handler ()
		{
			if (cb_loadFormData_Ljava_lang_String_ == null)
				cb_loadFormData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadFormData_Ljava_lang_String_);
			return cb_loadFormData_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java path to a managed string and calls the virtual LoadFormData. The
		/// managed byte[] it returns is placed in a new Java array, which is handed back to Java as
		/// the method's result.
		/// </summary>
		static IntPtr n_LoadFormData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filepath)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormFileLoader? __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormFileLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filepath = JNIEnv.GetString (native_filepath, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewArray (__this.LoadFormData (filepath!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormFileLoader']/method[@name='loadFormData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadFormData", "(Ljava/lang/String;)[B", "GetLoadFormData_Ljava_lang_String_Handler")]
		protected virtual unsafe byte[] LoadFormData (string filepath)
		{
			// Creates a Java string local reference for the argument. The finally block deletes it
			// even if the Java call throws.
			IntPtr native_filepath = JNIEnv.NewString (filepath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filepath);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("loadFormData.(Ljava/lang/String;)[B", this, __args);
				// With TransferLocalRef, GetArray takes over the returned reference and releases
				// it after copying the bytes into a managed byte[]. A null Java result gives null.
				return (byte[]?) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only the argument string is released here, because the result reference was
				// already handed to GetArray.
				JNIEnv.DeleteLocalRef (native_filepath);
			}
		}

	}
}
