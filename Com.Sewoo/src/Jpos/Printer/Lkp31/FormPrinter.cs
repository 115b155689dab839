/*
 * Exposes a Java printer class to C# through JNI, with calls going both ways. Each managed wrapper
 * packs its arguments into JniArgumentValue slots, turns strings and arrays into JNI local
 * references, calls the Java method through the shared static _members table by a
 * name-and-signature id, and frees those references in finally. Each n_ method handles the reverse
 * path. When Java calls a method that a managed subclass may override, it recovers the managed
 * instance, converts the arguments, calls the virtual method, and converts any result or changed
 * array back. The Get...Handler methods build these callback delegates on first use and cache them
 * in static fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Printer.Lkp31 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']"
	[global::Android.Runtime.RegisterAttribute ("com/sewoo/jpos/printer/lkp31/FormPrinter", DoNotGenerateAcw=true)]
	public class FormPrinter : global::Com.Sewoo.Jpos.Printer.Lkp31.ESCPOSPrinter {


		/// <summary>
		/// Hides the base class's class_ref with this type's own JNI class handle, read from
		/// _members, so code in this class refers to its own Java class and not to the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so lookups made through this virtual property
		/// resolve method ids against the Java class named in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the same JNI class handle as class_ref, exposed as an override of the base member.
		/// ThresholdType below gives the matching managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only the managed wrapper is needed. The
		/// transfer value decides whether this peer takes over javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected FormPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/constructor[@name='FormPrinter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FormPrinter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor for a constructor with no parameters and a void return. It picks
			// which Java constructor runs.
			const string __id = "()V";

			// A non-zero handle means this peer is already bound to a Java object, as when Java
			// created the object first. Creating another Java object here would leave two objects
			// for one peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the actual runtime type from GetType, which can be
				// a managed subclass rather than FormPrinter itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes ownership of the returned local reference, so this peer holds the new Java
				// object before construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the chosen Java constructor on the object created above. The id and the
				// arguments must match those given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/constructor[@name='FormPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FormPrinter (string charSet) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same creation steps as the parameterless constructor, but passes one
			// string argument, charSet.
			const string __id = "(Ljava/lang/String;)V";

			// Returns early when a Java object is already bound, for the same reason as in the
			// parameterless constructor, so no Java string is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java copy of charSet is a local reference that must be freed after construction.
			// The finally block frees it whether or not construction throws.
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				// Holds one stack slot per constructor parameter. The slot count must match the
				// one parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charSet);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into PrintBoxCommand. It stays null until the handler
		/// below is first asked for it.
		/// </summary>
		static Delegate? cb_PrintBoxCommand_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of PrintBoxCommand's Register attribute. Its delegate type
		/// matches the parameter list and return type of n_PrintBoxCommand_IIIII.
		/// </summary>
		static Delegate GetPrintBoxCommand_IIIIIHandler ()
		{
			// Builds the delegate once and reuses it for every later request.
			if (cb_PrintBoxCommand_IIIII == null)
				cb_PrintBoxCommand_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_L) n_PrintBoxCommand_IIIII);
			return cb_PrintBoxCommand_IIIII;
		}

		/// <summary>
		/// Entry point when Java calls this method. It gets the managed peer for native__this
		/// without taking the caller's reference, calls the virtual PrintBoxCommand so a managed
		/// override runs, and hands back its bytes as a Java array.
		/// </summary>
		static IntPtr n_PrintBoxCommand_IIIII (IntPtr jnienv, IntPtr native__this, int sx, int sy, int ex, int ey, int thick)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed result into a fresh Java byte array, whose handle becomes the
			// value Java receives.
			return JNIEnv.NewArray (__this.PrintBoxCommand (sx, sy, ex, ey, thick));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='PrintBoxCommand' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("PrintBoxCommand", "(IIIII)[B", "GetPrintBoxCommand_IIIIIHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		protected virtual unsafe byte[] PrintBoxCommand (int sx, int sy, int ex, int ey, int thick)
		{
			// Method id in name.signature form: five ints in, a byte array out. _members uses it
			// to find the Java method.
			const string __id = "PrintBoxCommand.(IIIII)[B";

			try {
				// Argument slots must follow the Java parameter order sx, sy, ex, ey, thick.
				// Swapping two slots would pass the wrong coordinate with no error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (sx);
				__args [1] = new JniArgumentValue (sy);
				__args [2] = new JniArgumentValue (ex);
				__args [3] = new JniArgumentValue (ey);
				__args [4] = new JniArgumentValue (thick);
				// Returns a reference to the Java byte array that the method built.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java bytes into a new managed array. With TransferLocalRef the local
				// reference is freed here, so the caller owns only a managed copy, and later edits
				// to it do not reach Java.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into PrintLineCommand. Its delegate type is the same as
		/// for PrintBoxCommand, because both take five ints and return an object.
		/// </summary>
		static Delegate? cb_PrintLineCommand_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and keeps it in cb_PrintLineCommand_IIIII.
		/// </summary>
		static Delegate GetPrintLineCommand_IIIIIHandler ()
		{
			if (cb_PrintLineCommand_IIIII == null)
				cb_PrintLineCommand_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_L) n_PrintLineCommand_IIIII);
			return cb_PrintLineCommand_IIIII;
		}

		/// <summary>
		/// Reverse path for PrintLineCommand. It finds the managed peer, calls the virtual method
		/// so an override runs, and wraps the returned bytes in a new Java array.
		/// </summary>
		static IntPtr n_PrintLineCommand_IIIII (IntPtr jnienv, IntPtr native__this, int sx, int sy, int ex, int ey, int thick)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.PrintLineCommand (sx, sy, ex, ey, thick));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='PrintLineCommand' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("PrintLineCommand", "(IIIII)[B", "GetPrintLineCommand_IIIIIHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		protected virtual unsafe byte[] PrintLineCommand (int sx, int sy, int ex, int ey, int thick)
		{
			// The signature is identical to PrintBoxCommand's, so only the method name in this id
			// decides which Java method runs.
			const string __id = "PrintLineCommand.(IIIII)[B";

			try {
				// Slots follow the Java parameter order sx, sy, ex, ey, thick.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (sx);
				__args [1] = new JniArgumentValue (sy);
				__args [2] = new JniArgumentValue (ex);
				__args [3] = new JniArgumentValue (ey);
				__args [4] = new JniArgumentValue (thick);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java result into a managed byte array and frees the local
				// reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into deleteAllForms. There are no arguments or result to
		/// convert.
		/// </summary>
		static Delegate? cb_deleteAllForms;
#pragma warning disable 0169
		static Delegate GetDeleteAllFormsHandler ()
		{
			if (cb_deleteAllForms == null)
				cb_deleteAllForms = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteAllForms);
			return cb_deleteAllForms;
		}

		/// <summary>
		/// Reverse path for deleteAllForms: it finds the managed peer, then calls the virtual
		/// method so a managed override runs.
		/// </summary>
		static void n_DeleteAllForms (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteAllForms ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='deleteAllForms' and count(parameter)=0]"
		[Register ("deleteAllForms", "()V", "GetDeleteAllFormsHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		public virtual unsafe void DeleteAllForms ()
		{
			const string __id = "deleteAllForms.()V";

			try {
				// Passes a null argument pointer because the ()V signature takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into loadForm. It is built on first request by the
		/// handler below.
		/// </summary>
		static Delegate? cb_loadForm_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadForm_Ljava_lang_String_Handler ()
		{
			if (cb_loadForm_Ljava_lang_String_ == null)
				cb_loadForm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadForm_Ljava_lang_String_);
			return cb_loadForm_Ljava_lang_String_;
		}

		static void n_LoadForm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java string into a managed string while the reference stays with the Java
			// caller. A Java null gives null here, and the ! that follows only silences the
			// compiler; it adds no check.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.LoadForm (name!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='loadForm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadForm", "(Ljava/lang/String;)V", "GetLoadForm_Ljava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		public virtual unsafe void LoadForm (string name)
		{
			const string __id = "loadForm.(Ljava/lang/String;)V";

			// name becomes a Java string local reference that lives only for this call and is
			// deleted in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single slot carries the string reference as the one loadForm parameter.
				__args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into printForm, created lazily.
		/// </summary>
		static Delegate? cb_printForm;
#pragma warning disable 0169
		static Delegate GetPrintFormHandler ()
		{
			if (cb_printForm == null)
				cb_printForm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintForm);
			return cb_printForm;
		}

		/// <summary>
		/// Reverse path for printForm. It finds the managed peer and calls the virtual method.
		/// </summary>
		static void n_PrintForm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintForm ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='printForm' and count(parameter)=0]"
		[Register ("printForm", "()V", "GetPrintFormHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		public virtual unsafe void PrintForm ()
		{
			const string __id = "printForm.()V";

			try {
				// Has no arguments, so only the instance and the method id are passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into printFormInfo, created lazily.
		/// </summary>
		static Delegate? cb_printFormInfo;
#pragma warning disable 0169
		static Delegate GetPrintFormInfoHandler ()
		{
			if (cb_printFormInfo == null)
				cb_printFormInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintFormInfo);
			return cb_printFormInfo;
		}

		/// <summary>
		/// Reverse path for printFormInfo. It finds the managed peer and calls the virtual method.
		/// </summary>
		static void n_PrintFormInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintFormInfo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='printFormInfo' and count(parameter)=0]"
		[Register ("printFormInfo", "()V", "GetPrintFormInfoHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		public virtual unsafe void PrintFormInfo ()
		{
			const string __id = "printFormInfo.()V";

			try {
				// A no-argument void call, like printForm, with nothing to free afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the byte-array overload of printImageOnForm.
		/// </summary>
		static Delegate? cb_printImageOnForm_IIarrayB;
#pragma warning disable 0169
		static Delegate GetPrintImageOnForm_IIarrayBHandler ()
		{
			if (cb_printImageOnForm_IIarrayB == null)
				cb_printImageOnForm_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_PrintImageOnForm_IIarrayB);
			return cb_printImageOnForm_IIarrayB;
		}

		/// <summary>
		/// Reverse path for the byte-array overload. It copies the Java array into a managed one,
		/// calls the virtual method, then writes the array back.
		/// </summary>
		static void n_PrintImageOnForm_IIarrayB (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_barr)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new managed array holding the Java array's bytes, leaving the Java
			// reference with the caller.
			byte[]? barr = (byte[]?) JNIEnv.GetArray (native_barr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PrintImageOnForm (x, y, barr!);
			// Writes the managed bytes back into the Java array so changes an override made to
			// barr reach the Java caller. It is skipped when Java passed null.
			if (barr != null)
				JNIEnv.CopyArray (barr, native_barr);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cache for the string overload. It shares a delegate type with the byte-array
		/// overload but targets a different static method, so the two fields cannot be merged.
		/// </summary>
		static Delegate? cb_printImageOnForm_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintImageOnForm_IILjava_lang_String_Handler ()
		{
			if (cb_printImageOnForm_IILjava_lang_String_ == null)
				cb_printImageOnForm_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_PrintImageOnForm_IILjava_lang_String_);
			return cb_printImageOnForm_IILjava_lang_String_;
		}

		static void n_PrintImageOnForm_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_filepath)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java path string without taking the caller's reference. A Java null
			// arrives as null.
			string? filepath = JNIEnv.GetString (native_filepath, JniHandleOwnership.DoNotTransfer);
			__this.PrintImageOnForm (x, y, filepath!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='printImageOnForm' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("printImageOnForm", "(II[B)V", "GetPrintImageOnForm_IIarrayBHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		protected virtual unsafe void PrintImageOnForm (int x, int y, byte[] barr)
		{
			// Java tells the two overloads apart only by signature: (II[B)V here and
			// (IILjava/lang/String;)V below.
			const string __id = "printImageOnForm.(II[B)V";

			// Copies barr into a new Java array that is passed as the third argument.
			IntPtr native_barr = JNIEnv.NewArray (barr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_barr);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array's contents back into barr so changes made by the Java
				// method reach the caller, then frees the local reference. Both steps are skipped
				// for a null barr.
				if (barr != null) {
					JNIEnv.CopyArray (native_barr, barr);
					JNIEnv.DeleteLocalRef (native_barr);
				}
				// Keeps barr reachable until the copy-back above has finished.
				GC.KeepAlive (barr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='printImageOnForm' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("printImageOnForm", "(IILjava/lang/String;)V", "GetPrintImageOnForm_IILjava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		protected virtual unsafe void PrintImageOnForm (int x, int y, string filepath)
		{
			// String overload of printImageOnForm, chosen by the Ljava/lang/String; parameter in
			// this id.
			const string __id = "printImageOnForm.(IILjava/lang/String;)V";

			// filepath becomes a local Java string that is freed in finally after the call.
			IntPtr native_filepath = JNIEnv.NewString (filepath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_filepath);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filepath);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into printTextCommand, which returns an object, unlike
		/// printTextOnForm.
		/// </summary>
		static Delegate? cb_printTextCommand_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintTextCommand_IILjava_lang_String_Handler ()
		{
			if (cb_printTextCommand_IILjava_lang_String_ == null)
				cb_printTextCommand_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_PrintTextCommand_IILjava_lang_String_);
			return cb_printTextCommand_IILjava_lang_String_;
		}

		/// <summary>
		/// Reverse path for printTextCommand. It converts the text, calls the virtual method, and
		/// returns its bytes as a new Java array.
		/// </summary>
		static IntPtr n_PrintTextCommand_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_text)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a fresh Java array, and that array is the value
			// the Java caller receives.
			return JNIEnv.NewArray (__this.PrintTextCommand (x, y, text!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='printTextCommand' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("printTextCommand", "(IILjava/lang/String;)[B", "GetPrintTextCommand_IILjava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		protected virtual unsafe byte[] PrintTextCommand (int x, int y, string text)
		{
			// Two ints and a string in, a byte array out.
			const string __id = "printTextCommand.(IILjava/lang/String;)[B";

			// The text reference must outlive the call and is released in finally, even when the
			// Java method throws.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_text);
				// Returns the reference to the Java byte array that the method produced.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies those bytes into a managed array and frees the local reference in the
				// same step.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into printTextOnForm, created lazily.
		/// </summary>
		static Delegate? cb_printTextOnForm_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintTextOnForm_IILjava_lang_String_Handler ()
		{
			if (cb_printTextOnForm_IILjava_lang_String_ == null)
				cb_printTextOnForm_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_PrintTextOnForm_IILjava_lang_String_);
			return cb_printTextOnForm_IILjava_lang_String_;
		}

		/// <summary>
		/// Reverse path for printTextOnForm. It converts the Java string and calls the virtual
		/// method with the same x and y.
		/// </summary>
		static void n_PrintTextOnForm_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_text)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.PrintTextOnForm (x, y, text!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='printTextOnForm' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("printTextOnForm", "(IILjava/lang/String;)V", "GetPrintTextOnForm_IILjava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		protected virtual unsafe void PrintTextOnForm (int x, int y, string text)
		{
			// Same parameters as printTextCommand but a void return, so no result is converted.
			const string __id = "printTextOnForm.(IILjava/lang/String;)V";

			// text becomes a local Java string that is freed in finally.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into receiveFormInfo, created lazily.
		/// </summary>
		static Delegate? cb_receiveFormInfo;
#pragma warning disable 0169
		static Delegate GetReceiveFormInfoHandler ()
		{
			if (cb_receiveFormInfo == null)
				cb_receiveFormInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReceiveFormInfo);
			return cb_receiveFormInfo;
		}

		/// <summary>
		/// Reverse path for receiveFormInfo. It finds the managed peer and calls the virtual
		/// method.
		/// </summary>
		static void n_ReceiveFormInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReceiveFormInfo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='receiveFormInfo' and count(parameter)=0]"
		[Register ("receiveFormInfo", "()V", "GetReceiveFormInfoHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		public virtual unsafe void ReceiveFormInfo ()
		{
			const string __id = "receiveFormInfo.()V";

			try {
				// A no-argument void call, with nothing to convert or free.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the File[] overload of saveForm.
		/// </summary>
		static Delegate? cb_saveForm_arrayLjava_io_File_;
#pragma warning disable 0169
		static Delegate GetSaveForm_arrayLjava_io_File_Handler ()
		{
			if (cb_saveForm_arrayLjava_io_File_ == null)
				cb_saveForm_arrayLjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveForm_arrayLjava_io_File_);
			return cb_saveForm_arrayLjava_io_File_;
		}

		static void n_SaveForm_arrayLjava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileList)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed File[] whose elements wrap the Java File objects in the incoming
			// array.
			global::Java.IO.File[]? fileList = (global::Java.IO.File[]?) JNIEnv.GetArray (native_fileList, JniHandleOwnership.DoNotTransfer, typeof (global::Java.IO.File));
			__this.SaveForm (fileList!);
			// Copies the element references back into the Java array so that replacements made by
			// an override are seen by Java. It is skipped for a null array.
			if (fileList != null)
				JNIEnv.CopyArray (fileList, native_fileList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the string[] overload of saveForm. It shares the delegate type but
		/// not the target method.
		/// </summary>
		static Delegate? cb_saveForm_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveForm_arrayLjava_lang_String_Handler ()
		{
			if (cb_saveForm_arrayLjava_lang_String_ == null)
				cb_saveForm_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveForm_arrayLjava_lang_String_);
			return cb_saveForm_arrayLjava_lang_String_;
		}

		static void n_SaveForm_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileList)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts each Java string in the array into a managed string.
			string[]? fileList = (string[]?) JNIEnv.GetArray (native_fileList, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SaveForm (fileList!);
			// Writes the managed strings back into the Java array after the call, and does not run
			// for a null array.
			if (fileList != null)
				JNIEnv.CopyArray (fileList, native_fileList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='saveForm' and count(parameter)=1 and parameter[1][@type='java.io.File[]']]"
		[Register ("saveForm", "([Ljava/io/File;)V", "GetSaveForm_arrayLjava_io_File_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		public virtual unsafe void SaveForm (global::Java.IO.File[] fileList)
		{
			// One File array parameter and a void return. The overload is chosen by the
			// [Ljava/io/File; descriptor.
			const string __id = "saveForm.([Ljava/io/File;)V";

			// Copies each managed File's Java reference into a new Java array.
			IntPtr native_fileList = JNIEnv.NewArray (fileList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the array back so that elements the Java method replaced show up in
				// fileList, then frees the reference.
				if (fileList != null) {
					JNIEnv.CopyArray (native_fileList, fileList);
					JNIEnv.DeleteLocalRef (native_fileList);
				}
				// Keeps fileList reachable until the copy-back has finished.
				GC.KeepAlive (fileList);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='saveForm' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("saveForm", "([Ljava/lang/String;)V", "GetSaveForm_arrayLjava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		public virtual unsafe void SaveForm (string[] fileList)
		{
			// One string array parameter and a void return. The overload is chosen by the
			// [Ljava/lang/String; descriptor.
			const string __id = "saveForm.([Ljava/lang/String;)V";

			// Builds a Java String[] holding copies of the managed strings.
			IntPtr native_fileList = JNIEnv.NewArray (fileList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies any changed elements back into fileList, then frees the local reference;
				// both steps are skipped for null.
				if (fileList != null) {
					JNIEnv.CopyArray (native_fileList, fileList);
					JNIEnv.DeleteLocalRef (native_fileList);
				}
				GC.KeepAlive (fileList);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument overload of sendCommand.
		/// </summary>
		static Delegate? cb_sendCommand_arrayB;
#pragma warning disable 0169
		static Delegate GetSendCommand_arrayBHandler ()
		{
			if (cb_sendCommand_arrayB == null)
				cb_sendCommand_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendCommand_arrayB);
			return cb_sendCommand_arrayB;
		}

		/// <summary>
		/// Reverse path for sendCommand(byte[]). It converts the array, calls the virtual method,
		/// and copies the array back.
		/// </summary>
		static void n_SendCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendCommand (data!);
			// Writes the managed bytes back into the Java array so that edits made by an override
			// are visible to Java.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the overload with an explicit length. Its delegate type differs from
		/// the one-argument overload's because of the extra int.
		/// </summary>
		static Delegate? cb_sendCommand_arrayBI;
#pragma warning disable 0169
		static Delegate GetSendCommand_arrayBIHandler ()
		{
			if (cb_sendCommand_arrayBI == null)
				cb_sendCommand_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SendCommand_arrayBI);
			return cb_sendCommand_arrayBI;
		}

		/// <summary>
		/// Reverse path for sendCommand(byte[], int). len is passed through unchanged and is not
		/// checked against the array length here.
		/// </summary>
		static void n_SendCommand_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int len)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.FormPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendCommand (data!, len);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendCommand", "([B)V", "GetSendCommand_arrayBHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		protected virtual unsafe void SendCommand (byte[] data)
		{
			// Descriptor ([B)V selects the overload that takes only the array.
			const string __id = "sendCommand.([B)V";

			// Copies data into a new Java array for the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array back into data, then frees the reference, but only when
				// data is not null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='FormPrinter']/method[@name='sendCommand' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("sendCommand", "([BI)V", "GetSendCommand_arrayBIHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "XI uses Object.Class to describe the adapted type, which in turn uses Class.ForName.")]
		protected virtual unsafe void SendCommand (byte[] data, int len)
		{
			// Descriptor ([BI)V selects the overload that also takes len.
			const string __id = "sendCommand.([BI)V";

			// The whole data array is copied to Java regardless of len; only the Java method uses
			// len.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				// len goes in the second slot to match the Java parameter order.
				__args [1] = new JniArgumentValue (len);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back has finished.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// The one member table that every wrapper and property in this class uses. It pairs the
		/// JNI class name with FormPrinter and looks up methods by the name.signature ids above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/printer/lkp31/FormPrinter", typeof (FormPrinter));
	}
}
