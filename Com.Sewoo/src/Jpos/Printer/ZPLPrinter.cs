/*
 * Lets managed code drive a Java label-printer object, and lets managed subclasses override its
 * methods. Each public method packs its arguments into a JNI argument array, creating temporary
 * Java references for strings, lists, arrays and peers. It then invokes the Java method through
 * the shared _members table using a name-plus-signature key, and frees those temporaries in a
 * finally block. In the other direction, each overridable method has a static connector that
 * lazily builds a delegate to an n_ callback, and Java reaches a managed override through that
 * callback. The wrapper holds no printing state of its own and enforces no call order. Apart from
 * the Java object itself, it touches only the field behind StartXA.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Printer {
	/// <summary>
	/// Binds this type to the Java class at that path. DoNotGenerateAcw stops the build from
	/// emitting a Java wrapper class for this type, because the Java class it names already exists.
	/// Managed subclasses still get their own Java wrapper class.
	/// </summary>
	[global::Android.Runtime.Register ("com/sewoo/jpos/printer/ZPLPrinter", DoNotGenerateAcw=true)]
	public class ZPLPrinter : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/field[@name='startXA']"
		[Register ("startXA")]
		protected bool StartXA {
			// Reads the Java instance field startXA on every access. The key "startXA.Z" is the
			// field name plus its JNI type code Z (boolean). A wrong code would make the field
			// lookup fail at run time, not at compile time.
			get {
				// Nothing is cached on the managed side, so a value that the Java class's own
				// methods changed is returned at once.
				return _members.InstanceFields.GetBooleanValue ("startXA.Z", this);
			}
			set {
				// Writes straight into the Java object's field, so the next Java method that reads
				// startXA sees this value. Because the property is protected, only subclasses can
				// set it.
				_members.InstanceFields.SetValue ("startXA.Z", this, value);
			}
		}

		/// <summary>
		/// Raw JNI class handle for the registered Java class, taken from the shared peer type. The
		/// 'new' modifier hides the base type's own class_ref, so code in this type gets this class
		/// rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this type's member table. Field and method lookups
			// made through the base then resolve against this Java class and reuse its cached IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref. The base type uses it, together with
			// ThresholdType, to tell this bound class apart from managed subclasses of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is ZPLPrinter itself. An instance of a
			// subclass has a different runtime type, and that difference is what separates derived
			// objects from the bound class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime calls it when a Java
		/// reference of this class reaches managed code that has no peer for it yet. transfer tells
		/// whether the wrapper takes over the given reference and later frees it.
		/// </summary>
		protected ZPLPrinter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single table for the class, shared by every instance and every call in this type. It
		/// resolves class, field and method IDs on the first use of each "name.signature" key and
		/// caches them. Each __id constant must therefore match the Java declaration character for
		/// character, or the call fails with a lookup error at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/printer/ZPLPrinter", typeof (ZPLPrinter));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/constructor[@name='ZPLPrinter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZPLPrinter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and the runtime is
			// attaching this managed peer to it. Creating a second Java object must then be
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java wrapper
			// class instead of this base class. No arguments are passed, which matches the "()V"
			// signature.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes the new local reference, makes it a reference owned by this peer and drops the
			// local one. The Java object then stays alive for as long as the peer holds it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction. For a managed subclass, whose object was only allocated in
			// the previous step, this is where the Java constructor runs, so it must come after
			// SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/constructor[@name='ZPLPrinter' and count(parameter)=1 and parameter[1][@type='com.sewoo.port.android.DeviceConnection']]"
		[Register (".ctor", "(Lcom/sewoo/port/android/DeviceConnection;)V", "")]
		public unsafe ZPLPrinter (global::Com.Sewoo.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as in the parameterless constructor, for when a peer is being
			// attached to a Java object that already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is passed to Java as null. Otherwise the interface is cast to
				// Java.Lang.Object to reach its JNI handle. An implementation that does not derive
				// from Java.Lang.Object therefore throws InvalidCastException here, before any
				// Java object is created.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// The argument array also goes to StartCreateInstance, because when this exact
				// class is instantiated the Java constructor runs in this step with these
				// arguments.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/sewoo/port/android/DeviceConnection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives the same argument array. For a managed subclass, the connection reaches
				// the Java constructor only in this step.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/sewoo/port/android/DeviceConnection;)V", this, __args);
			} finally {
				// Keeps the managed connection reachable until the Java constructor has returned.
				// Only its raw handle was placed in the argument array, and that handle must stay
				// valid for the whole call.
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/constructor[@name='ZPLPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ZPLPrinter (string charSet) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates a local Java string from the managed charSet, to be passed as the single
			// constructor argument. Local references are limited in number and stay in place until
			// they are released, so it is deleted below.
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charSet);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the temporary string in the finally block, so it is freed even when the
				// Java constructor throws.
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/constructor[@name='ZPLPrinter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.sewoo.port.android.DeviceConnection']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", "")]
		public unsafe ZPLPrinter (string charset, global::Com.Sewoo.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The local string is created before the try block. Both arguments are then placed in
			// the order of the string-then-connection signature: string in slot 0, connection in
			// slot 1.
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_charset);
				// As in the single-connection constructor, null becomes a Java null and any other
				// value must derive from Java.Lang.Object for the cast to succeed. Swapping slots
				// 0 and 1 would hand Java a string where it expects a connection.
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", this, __args);
			} finally {
				// Both clean-up steps run in the finally block, whether or not the Java
				// constructor threw. The local string is deleted, and the next line keeps the
				// connection alive until construction has finished.
				JNIEnv.DeleteLocalRef (native_charset);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector delegates, one per overridable Java method, shared by all instances. Each
		/// stays null until its Get...Handler is first asked for it while a managed subclass is
		/// being registered, and is reused from then on.
		/// </summary>
		static Delegate cb_getEmulation;
		static Delegate cb_getModel;
		static Delegate cb_directCommand_Ljava_lang_String_;
		static Delegate cb_endPage_I;
		static Delegate cb_endPage_IIILjava_lang_String_;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
		static Delegate cb_printAndroidFont_IILjava_lang_String_II;
		static Delegate cb_printAndroidFont_Ljava_lang_String_III;
		static Delegate cb_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_;
		static Delegate cb_printCircle_IIIIC;
		static Delegate cb_printDataMatrix_IICIIILjava_lang_String_;
		static Delegate cb_printDiagonalLine_IIIIICC;
		static Delegate cb_printEllipse_IIIIIC;
		static Delegate cb_printImage_Landroid_graphics_Bitmap_II;
		static Delegate cb_printImage_Ljava_lang_String_II;
		static Delegate cb_printPDF417_IICIIICLjava_lang_String_;
		static Delegate cb_printQRCode_IIIICLjava_lang_String_;
		static Delegate cb_printRectangle_IIIIICI;
		static Delegate cb_printText_CCIIIILjava_lang_String_;
		static Delegate cb_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_readData_arrayB;
		static Delegate cb_setAndroidXY_II;
		static Delegate cb_setBarcodeField_Ljava_util_ArrayList_;
		static Delegate cb_setCharSet_Ljava_lang_String_;
		static Delegate cb_setDarkness_Ljava_lang_String_;
		static Delegate cb_setInternationalFont_I;
		static Delegate cb_setSpeed_Ljava_lang_String_;
		static Delegate cb_setupPrinter_CCII;
		static Delegate cb_startPage;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getEmulation, found by the name given in the Register attribute on
		/// Emulation's getter, so renaming it breaks that lookup. It builds the delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetEmulationHandler ()
		{
			// Check and assignment are not locked. If two threads race here, each builds an
			// equivalent wrapper around n_GetEmulation, and the one stored last is kept.
			if (cb_getEmulation == null)
				cb_getEmulation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEmulation);
			return cb_getEmulation;
		}

		/// <summary>
		/// Entry point that Java calls when getEmulation is invoked on an object whose managed
		/// class overrides Emulation. jnienv and native__this arrive as raw JNI values.
		/// </summary>
		static int n_GetEmulation (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the calling Java object. DoNotTransfer leaves
			// the reference with the caller, who still owns it. The ! only silences the null
			// warning; a null peer would throw on the next line.
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so the subclass override runs, and its int goes back to
			// Java unchanged.
			return __this.Emulation;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for getModel. It follows the same lazy create-then-cache pattern as the
		/// Emulation connector and is found through the Register attribute on Model's getter.
		/// </summary>
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Java-to-managed path for getModel. It resolves the peer and returns whatever the
		/// override's Model getter produces.
		/// </summary>
		static int n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual property, so a subclass that overrides Model answers
			// Java's getModel call.
			return __this.Model;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='getEmulation' and count(parameter)=0]"
		public virtual unsafe int Emulation {
			// The third Register argument names the connector GetGetEmulationHandler, which links
			// getEmulation to the callback path for subclasses.
			[Register ("getEmulation", "()I", "GetGetEmulationHandler")]
			get {
				const string __id = "getEmulation.()I";
				// Calls the Java getter with no arguments and returns its int unchanged. For a
				// managed subclass the call is made non-virtually, so an override that reads
				// base.Emulation reaches the Java code instead of calling itself again.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='getModel' and count(parameter)=0]"
		public virtual unsafe int Model {
			// Ties getModel, with signature "()I", to its connector, in the same way as for
			// Emulation.
			[Register ("getModel", "()I", "GetGetModelHandler")]
			get {
				const string __id = "getModel.()I";
				// Passes no argument array, because the signature takes none. The result is the
				// Java int as is; this wrapper does not inspect or map it.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for directCommand. The delegate type _JniMarshal_PPL_V describes env, this,
		/// one object argument and a void return.
		/// </summary>
		static Delegate GetDirectCommand_Ljava_lang_String_Handler ()
		{
			if (cb_directCommand_Ljava_lang_String_ == null)
				cb_directCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DirectCommand_Ljava_lang_String_);
			return cb_directCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for directCommand. It turns the incoming Java string into a managed
		/// one and hands it to the override.
		/// </summary>
		static void n_DirectCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed string from the Java string. DoNotTransfer means the Java reference
			// is not deleted here, because it belongs to the calling frame.
			string? command = global::Android.Runtime.JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			__this.DirectCommand (command);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='directCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("directCommand", "(Ljava/lang/String;)V", "GetDirectCommand_Ljava_lang_String_Handler")]
		public virtual unsafe void DirectCommand (string? command)
		{
			// Key made of the Java method name and its JNI signature: one String in, void out.
			const string __id = "directCommand.(Ljava/lang/String;)V";
			// Makes a local Java string holding the command text, which is what the Java method
			// receives. No encoding or validation is applied on this side.
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				// Virtual void call. The method returns nothing, so a failure can only show up as
				// a Java exception, which surfaces here as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in the finally block, so the local reference is freed even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-argument endPage overload. Its delegate type _JniMarshal_PPI_V
		/// carries a single int.
		/// </summary>
		static Delegate GetEndPage_IHandler ()
		{
			if (cb_endPage_I == null)
				cb_endPage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EndPage_I);
			return cb_endPage_I;
		}

		/// <summary>
		/// Java-to-managed path for endPage(int). quantity is already a plain int and needs no
		/// conversion.
		/// </summary>
		static void n_EndPage_I (IntPtr jnienv, IntPtr native__this, int quantity)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override of the one-int EndPage overload, not the four-argument overload
			// of the same name.
			__this.EndPage (quantity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='endPage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("endPage", "(I)V", "GetEndPage_IHandler")]
		public virtual unsafe void EndPage (int quantity)
		{
			// The key "endPage.(I)V" keeps this overload distinct from the four-argument endPage
			// in the shared member table.
			const string __id = "endPage.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// quantity goes into slot 0 unchanged; for example, EndPage(3) sends the JNI int 3.
			__args [0] = new JniArgumentValue (quantity);
			// No Java references are created for an int, so this method needs neither a
			// try/finally block nor KeepAlive.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument endPage. Its delegate type encodes three ints followed
		/// by one object.
		/// </summary>
		static Delegate GetEndPage_IIILjava_lang_String_Handler ()
		{
			if (cb_endPage_IIILjava_lang_String_ == null)
				cb_endPage_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_V) n_EndPage_IIILjava_lang_String_);
			return cb_endPage_IIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for endPage(int, int, int, String). The three ints pass straight
		/// through, and only o needs converting.
		/// </summary>
		static void n_EndPage_IIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int q, int p, int r, IntPtr native_o)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string for o is forwarded to the override as given.
			string? o = global::Android.Runtime.JNIEnv.GetString (native_o, JniHandleOwnership.DoNotTransfer);
			__this.EndPage (q, p, r, o);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='endPage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("endPage", "(IIILjava/lang/String;)V", "GetEndPage_IIILjava_lang_String_Handler")]
		public virtual unsafe void EndPage (int q, int p, int r, string? o)
		{
			// Signature key for the overload with three ints and a String, returning void.
			const string __id = "endPage.(IIILjava/lang/String;)V";
			// Only o needs a temporary Java reference; the ints are copied into the argument array
			// by value.
			IntPtr native_o = JNIEnv.NewString (o);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The ints fill slots 0 to 2 in parameter order, and o fills slot 3. For example,
				// EndPage(1, 2, 3, s) sends q=1, p=2, r=3.
				__args [0] = new JniArgumentValue (q);
				__args [1] = new JniArgumentValue (p);
				__args [2] = new JniArgumentValue (r);
				__args [3] = new JniArgumentValue (native_o);
				// Invokes the four-argument Java overload. Slot order must follow q, p, r, o
				// exactly, because JNI matches arguments by position only.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary string for o whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_o);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the eight-argument printAndroidFont with bold, italic and underline flags.
		/// Each overload has its own connector because JNI binds callbacks per signature.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZZLIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III;
		}

		/// <summary>
		/// Java-to-managed path for this overload. The Typeface and text arrive as raw references,
		/// while the three flags and three ints arrive as values.
		/// </summary>
		static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Typeface reference as a managed peer without taking ownership. A
			// null reference gives a null typeface, which is forwarded as is.
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Builds the managed text from the Java string. The Java reference stays owned by the
			// caller.
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the matching eight-parameter override, with the arguments in the order they
			// arrived.
			__this.PrintAndroidFont (typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZZLjava/lang/String;III)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, bool isUnderline, string? textString, int widthDots, int textSize, int alignment)
		{
			// Signature key: a Typeface, three booleans, a String and three ints, returning void.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZZLjava/lang/String;III)V";
			// Only the text needs a new local reference. The Typeface is passed by its existing
			// handle.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null typeface goes to Java as null. Otherwise its own handle is used, so no
				// new reference is created and none has to be deleted later.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				// isBold, isItalic and isUnderline occupy slots 1 to 3 as JNI booleans, matching
				// the three Z codes in the signature.
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				__args [3] = new JniArgumentValue (isUnderline);
				// The ints follow the text in order: widthDots in slot 5, textSize in slot 6,
				// alignment in slot 7. For example, (…, "A", 400, 24, 1) sends 400, 24 and 1 in
				// that order.
				__args [4] = new JniArgumentValue (native_textString);
				__args [5] = new JniArgumentValue (widthDots);
				__args [6] = new JniArgumentValue (textSize);
				__args [7] = new JniArgumentValue (alignment);
				// Void call; any result of the drawing stays on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local text reference is released before the typeface is kept alive, and both
				// steps run even if the call throws.
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the Typeface peer alive until Java has returned, since only its raw handle
				// was passed.
				global::System.GC.KeepAlive (typeface);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the seven-argument printAndroidFont, which has bold and italic flags but
		/// no underline flag.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZLIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III;
		}

		/// <summary>
		/// Java-to-managed path for the two-flag overload. It differs from the eight-argument
		/// callback only by the missing underline flag.
		/// </summary>
		static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Forwards to the seven-parameter override, so overriding one overload does not affect
			// calls that arrive through the others.
			__this.PrintAndroidFont (typeface, isBold, isItalic, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZLjava/lang/String;III)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, string? textString, int widthDots, int textSize, int alignment)
		{
			// Signature key with two Z codes: a Typeface, bold, italic, a String and three ints.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZLjava/lang/String;III)V";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Typeface handling is the same as in the eight-argument overload: null becomes a
				// Java null, otherwise the peer's own handle is passed.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				// With one flag fewer, the text moves to slot 3 and the ints to slots 4 to 6. This
				// index shift must follow the signature exactly.
				__args [3] = new JniArgumentValue (native_textString);
				__args [4] = new JniArgumentValue (widthDots);
				__args [5] = new JniArgumentValue (textSize);
				__args [6] = new JniArgumentValue (alignment);
				// Invokes the seven-argument Java overload, which is selected by the key, not by
				// the argument count.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the Typeface reachable until the Java call has finished using its handle.
				global::System.GC.KeepAlive (typeface);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the six-argument printAndroidFont, which takes only a bold flag.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III;
		}

		/// <summary>
		/// Java-to-managed path for the bold-only overload.
		/// </summary>
		static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the six-parameter override with the converted typeface and text.
			__this.PrintAndroidFont (typeface, isBold, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZLjava/lang/String;III)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, string? textString, int widthDots, int textSize, int alignment)
		{
			// Signature key with a single Z: a Typeface, bold, a String and three ints.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZLjava/lang/String;III)V";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// The typeface goes in slot 0, and isBold alone in slot 1.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				// Text in slot 2, then widthDots, textSize and alignment in slots 3 to 5.
				__args [2] = new JniArgumentValue (native_textString);
				__args [3] = new JniArgumentValue (widthDots);
				__args [4] = new JniArgumentValue (textSize);
				__args [5] = new JniArgumentValue (alignment);
				// Void call to the bold-only Java overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// Local text reference released and Typeface kept alive, both in the finally
				// block.
				global::System.GC.KeepAlive (typeface);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the five-argument printAndroidFont, which takes a Typeface but no style
		/// flags.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java-to-managed path for the overload that takes a Typeface without flags.
		/// </summary>
		static void n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Forwards the typeface, text and three ints to the five-parameter override.
			__this.PrintAndroidFont (typeface, textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;Ljava/lang/String;III)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, string? textString, int widthDots, int textSize, int alignment)
		{
			// Signature key: a Typeface, a String and three ints, with no booleans.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;Ljava/lang/String;III)V";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Typeface in slot 0 and text directly after it in slot 1, since this overload has
				// no flags.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (native_textString);
				// widthDots, textSize and alignment occupy slots 2 to 4.
				__args [2] = new JniArgumentValue (widthDots);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (alignment);
				// Void call; this overload, like the other alignment-taking ones, returns nothing
				// to managed code.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// Typeface kept alive until the Java call is done.
				global::System.GC.KeepAlive (typeface);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the positioned printAndroidFont with all three flags. Its delegate type
		/// ends in _I because this overload returns an int.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZZZLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed path for the positioned three-flag overload. printX and printY come
		/// first, ahead of the typeface.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// The override's int result is captured and returned to Java unchanged.
			int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, bool isUnderline, string? textString, int widthDots, int textSize)
		{
			// Signature key: two ints, a Typeface, three booleans, a String and two ints,
			// returning int. This positioned form takes no alignment argument.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I";
			// Text becomes a local Java string; the position values need no conversion.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// printX and printY fill slots 0 and 1. For example, (50, 120, …) places 50 in
				// slot 0 and 120 in slot 1.
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// Typeface in slot 2; null becomes a Java null, otherwise the peer's handle is
				// passed.
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				// The three flags go in slots 3 to 5, in the order bold, italic, underline.
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (isItalic);
				__args [5] = new JniArgumentValue (isUnderline);
				// Text in slot 6, followed by widthDots in slot 7 and textSize in slot 8.
				__args [6] = new JniArgumentValue (native_textString);
				__args [7] = new JniArgumentValue (widthDots);
				__args [8] = new JniArgumentValue (textSize);
				// Int-returning virtual call. Its result is returned from inside the try block, so
				// the finally clean-up still runs before the caller sees the value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the text reference and keeps the typeface alive, even when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_textString);
				global::System.GC.KeepAlive (typeface);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the positioned printAndroidFont with bold and italic flags, returning int.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZZLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed path for the positioned two-flag overload.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int to Java as is.
			int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, textString, widthDots, textSize);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, string? textString, int widthDots, int textSize)
		{
			// Signature key: two ints, a Typeface, two booleans, a String and two ints, returning
			// int.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// Typeface in slot 2, after the two position ints.
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				// Bold and italic in slots 3 and 4, so the text falls to slot 5 and the ints to
				// slots 6 and 7.
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (isItalic);
				__args [5] = new JniArgumentValue (native_textString);
				__args [6] = new JniArgumentValue (widthDots);
				__args [7] = new JniArgumentValue (textSize);
				// Returns the Java int without interpreting it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// Keeps the typeface alive until the handle passed in slot 2 is no longer needed.
				global::System.GC.KeepAlive (typeface);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the positioned printAndroidFont with only a bold flag.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed path for the positioned bold-only overload.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Forwards the seven values to the matching override and returns its int.
			int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, textString, widthDots, textSize);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, string? textString, int widthDots, int textSize)
		{
			// Signature key: two ints, a Typeface, one boolean, a String and two ints, returning
			// int.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// The typeface handle or null goes in slot 2, and isBold alone in slot 3.
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				// Text in slot 4, then widthDots and textSize in slots 5 and 6.
				__args [4] = new JniArgumentValue (native_textString);
				__args [5] = new JniArgumentValue (widthDots);
				__args [6] = new JniArgumentValue (textSize);
				// Int result passed back to the caller unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// The typeface peer is held alive in the finally block, after the text reference
				// has been deleted.
				global::System.GC.KeepAlive (typeface);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the positioned printAndroidFont that takes a Typeface but no flags.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed path for the positioned overload that takes a typeface without flags.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Returns the int from the six-parameter override.
			int __ret = __this.PrintAndroidFont (printX, printY, typeface, textString, widthDots, textSize);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;Ljava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, string? textString, int widthDots, int textSize)
		{
			// Signature key: two ints, a Typeface, a String and two ints, returning int.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;Ljava/lang/String;II)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// Typeface in slot 2, directly followed by the text in slot 3.
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (native_textString);
				// widthDots and textSize fill the last two slots, 4 and 5.
				__args [4] = new JniArgumentValue (widthDots);
				__args [5] = new JniArgumentValue (textSize);
				// Int returned from inside the try block; the clean-up below still runs first.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// KeepAlive for the typeface whose raw handle went into slot 2.
				global::System.GC.KeepAlive (typeface);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the positioned printAndroidFont that takes no Typeface at all.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILjava_lang_String_II == null)
				cb_printAndroidFont_IILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_I) n_PrintAndroidFont_IILjava_lang_String_II);
			return cb_printAndroidFont_IILjava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed path without a typeface. Only the text reference needs converting.
		/// </summary>
		static int n_PrintAndroidFont_IILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the five-parameter override and returns its int.
			int __ret = __this.PrintAndroidFont (printX, printY, textString, widthDots, textSize);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printAndroidFont", "(IILjava/lang/String;II)I", "GetPrintAndroidFont_IILjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, string? textString, int widthDots, int textSize)
		{
			// Signature key: two ints, a String and two ints, returning int.
			const string __id = "printAndroidFont.(IILjava/lang/String;II)I";
			// The text is the only reference argument. With no peer object passed, no KeepAlive is
			// needed.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				// Text in slot 2, between the position in slots 0 and 1 and the sizes in slots 3
				// and 4.
				__args [2] = new JniArgumentValue (native_textString);
				__args [3] = new JniArgumentValue (widthDots);
				__args [4] = new JniArgumentValue (textSize);
				// Int result from Java, returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the single local reference in the finally block.
				JNIEnv.DeleteLocalRef (native_textString);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument printAndroidFont that takes neither a position nor a
		/// Typeface.
		/// </summary>
		static Delegate GetPrintAndroidFont_Ljava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Ljava_lang_String_III == null)
				cb_printAndroidFont_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_PrintAndroidFont_Ljava_lang_String_III);
			return cb_printAndroidFont_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java-to-managed path for the text-only overload that takes an alignment.
		/// </summary>
		static void n_PrintAndroidFont_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Forwards text, width, size and alignment to the override. This overload returns
			// nothing.
			__this.PrintAndroidFont (textString, widthDots, textSize, alignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printAndroidFont' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("printAndroidFont", "(Ljava/lang/String;III)V", "GetPrintAndroidFont_Ljava_lang_String_IIIHandler")]
		public virtual unsafe void PrintAndroidFont (string? textString, int widthDots, int textSize, int alignment)
		{
			// Signature key: a String and three ints, returning void.
			const string __id = "printAndroidFont.(Ljava/lang/String;III)V";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The text comes first in slot 0, then widthDots, textSize and alignment in slots
				// 1 to 3.
				__args [0] = new JniArgumentValue (native_textString);
				__args [1] = new JniArgumentValue (widthDots);
				__args [2] = new JniArgumentValue (textSize);
				__args [3] = new JniArgumentValue (alignment);
				// Void call; unlike the positioned overloads, no int comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the local text reference needs releasing.
				JNIEnv.DeleteLocalRef (native_textString);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printBarcode. The delegate type encodes two objects, two ints and one more
		/// object, returning void.
		/// </summary>
		static Delegate GetPrintBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_Handler ()
		{
			if (cb_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_ == null)
				cb_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIL_V) n_PrintBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_);
			return cb_printBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for printBarcode, with two strings and a list to convert.
		/// </summary>
		static void n_PrintBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeType, IntPtr native_barcodeProp, int x, int y, IntPtr native_data)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The barcode type arrives as a Java string and is turned into managed text.
			string? barcodeType = global::Android.Runtime.JNIEnv.GetString (native_barcodeType, JniHandleOwnership.DoNotTransfer);
			// Presents the Java ArrayList to the override as an IList<string> without taking
			// ownership of the reference.
			global::System.Collections.Generic.IList<string>? barcodeProp = global::Android.Runtime.JavaList<string>.FromJniHandle (native_barcodeProp, JniHandleOwnership.DoNotTransfer);
			// The payload string is converted last, matching its position after x and y.
			string? data = global::Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Passes the values to the override in Java's parameter order.
			__this.PrintBarcode (barcodeType, barcodeProp, x, y, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printBarcode' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("printBarcode", "(Ljava/lang/String;Ljava/util/ArrayList;IILjava/lang/String;)V", "GetPrintBarcode_Ljava_lang_String_Ljava_util_ArrayList_IILjava_lang_String_Handler")]
		public virtual unsafe void PrintBarcode (string? barcodeType, global::System.Collections.Generic.IList<string>? barcodeProp, int x, int y, string? data)
		{
			// Signature key: a String, an ArrayList, two ints and a String. It names
			// java.util.ArrayList specifically, not the List interface.
			const string __id = "printBarcode.(Ljava/lang/String;Ljava/util/ArrayList;IILjava/lang/String;)V";
			// Three temporaries are created before the try block: barcodeType text, the list and
			// the data text.
			IntPtr native_barcodeType = JNIEnv.NewString (barcodeType);
			// Converts the managed list into a local reference to a Java ArrayList, which is the
			// concrete type the signature demands.
			IntPtr native_barcodeProp = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (barcodeProp);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_barcodeType);
				// The list reference goes in slot 1, between the type in slot 0 and the position
				// in slots 2 and 3.
				__args [1] = new JniArgumentValue (native_barcodeProp);
				__args [2] = new JniArgumentValue (x);
				__args [3] = new JniArgumentValue (y);
				// Data text in slot 4. For example, PrintBarcode(t, props, 30, 40, "123") sends
				// x=30 and y=40 ahead of "123".
				__args [4] = new JniArgumentValue (native_data);
				// Void call; all three references are used only for the duration of this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the three local references is deleted in the finally block, so none is
				// left behind when Java throws.
				JNIEnv.DeleteLocalRef (native_barcodeType);
				JNIEnv.DeleteLocalRef (native_barcodeProp);
				JNIEnv.DeleteLocalRef (native_data);
				// Keeps the managed list reachable until the call and the deletions above have
				// completed.
				global::System.GC.KeepAlive (barcodeProp);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printCircle. The delegate type carries four ints and a char.
		/// </summary>
		static Delegate GetPrintCircle_IIIICHandler ()
		{
			if (cb_printCircle_IIIIC == null)
				cb_printCircle_IIIIC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIC_V) n_PrintCircle_IIIIC);
			return cb_printCircle_IIIIC;
		}

		/// <summary>
		/// Java-to-managed path for printCircle. Every argument is a value type, so nothing needs
		/// converting.
		/// </summary>
		static void n_PrintCircle_IIIIC (IntPtr jnienv, IntPtr native__this, int x, int y, int diameter, int thickness, char lineColor)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override with the five values unchanged.
			__this.PrintCircle (x, y, diameter, thickness, lineColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printCircle' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='char']]"
		[Register ("printCircle", "(IIIIC)V", "GetPrintCircle_IIIICHandler")]
		public virtual unsafe void PrintCircle (int x, int y, int diameter, int thickness, char lineColor)
		{
			// Signature key: four ints and a char, returning void.
			const string __id = "printCircle.(IIIIC)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// x, y, diameter and thickness fill slots 0 to 3. For example, PrintCircle(10, 20,
			// 100, 3, c) sends 10, 20, 100, 3.
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (diameter);
			__args [3] = new JniArgumentValue (thickness);
			// lineColor is passed as a JNI char, matching the C in the signature. C# and Java
			// chars are both UTF-16 units, so the value arrives unchanged.
			__args [4] = new JniArgumentValue (lineColor);
			// No references are created, so the call needs no try/finally block.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printDataMatrix. The delegate type covers two ints, a char, three ints and
		/// an object.
		/// </summary>
		static Delegate GetPrintDataMatrix_IICIIILjava_lang_String_Handler ()
		{
			if (cb_printDataMatrix_IICIIILjava_lang_String_ == null)
				cb_printDataMatrix_IICIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIICIIIL_V) n_PrintDataMatrix_IICIIILjava_lang_String_);
			return cb_printDataMatrix_IICIIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for printDataMatrix. Only data needs converting.
		/// </summary>
		static void n_PrintDataMatrix_IICIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, char orientation, int quality, int columns, int rows, IntPtr native_data)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = global::Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Forwards position, orientation, quality, columns, rows and data to the override.
			__this.PrintDataMatrix (x, y, orientation, quality, columns, rows, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printDataMatrix' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='char'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
		[Register ("printDataMatrix", "(IICIIILjava/lang/String;)V", "GetPrintDataMatrix_IICIIILjava_lang_String_Handler")]
		public virtual unsafe void PrintDataMatrix (int x, int y, char orientation, int quality, int columns, int rows, string? data)
		{
			// Signature key: two ints, a char, three ints and a String.
			const string __id = "printDataMatrix.(IICIIILjava/lang/String;)V";
			// Local string for data, deleted in the finally block below.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// orientation, a char, sits in slot 2, between the position and the three ints
				// quality, columns and rows in slots 3 to 5.
				__args [2] = new JniArgumentValue (orientation);
				__args [3] = new JniArgumentValue (quality);
				__args [4] = new JniArgumentValue (columns);
				__args [5] = new JniArgumentValue (rows);
				// data takes the last slot, 6, matching the trailing String in the signature.
				__args [6] = new JniArgumentValue (native_data);
				// Void call to the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The data reference is freed whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printDiagonalLine. The delegate type ends with two chars.
		/// </summary>
		static Delegate GetPrintDiagonalLine_IIIIICCHandler ()
		{
			if (cb_printDiagonalLine_IIIIICC == null)
				cb_printDiagonalLine_IIIIICC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIICC_V) n_PrintDiagonalLine_IIIIICC);
			return cb_printDiagonalLine_IIIIICC;
		}

		/// <summary>
		/// Java-to-managed path for printDiagonalLine, made up entirely of value arguments.
		/// </summary>
		static void n_PrintDiagonalLine_IIIIICC (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, int thickness, char lineColor, char direction)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override with the seven values in order.
			__this.PrintDiagonalLine (x, y, width, height, thickness, lineColor, direction);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printDiagonalLine' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='char'] and parameter[7][@type='char']]"
		[Register ("printDiagonalLine", "(IIIIICC)V", "GetPrintDiagonalLine_IIIIICCHandler")]
		public virtual unsafe void PrintDiagonalLine (int x, int y, int width, int height, int thickness, char lineColor, char direction)
		{
			// Signature key: five ints and two chars, returning void.
			const string __id = "printDiagonalLine.(IIIIICC)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			// x, y, width, height and thickness fill slots 0 to 4.
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			__args [4] = new JniArgumentValue (thickness);
			// The two chars come last: lineColor in slot 5, direction in slot 6. Swapping them
			// would still match the signature, so nothing would catch it.
			__args [5] = new JniArgumentValue (lineColor);
			__args [6] = new JniArgumentValue (direction);
			// Void call; no temporaries to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printEllipse: five ints and a char.
		/// </summary>
		static Delegate GetPrintEllipse_IIIIICHandler ()
		{
			if (cb_printEllipse_IIIIIC == null)
				cb_printEllipse_IIIIIC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIC_V) n_PrintEllipse_IIIIIC);
			return cb_printEllipse_IIIIIC;
		}

		/// <summary>
		/// Java-to-managed path for printEllipse.
		/// </summary>
		static void n_PrintEllipse_IIIIIC (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, int thickness, char lineColor)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override with the six values unchanged.
			__this.PrintEllipse (x, y, width, height, thickness, lineColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printEllipse' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='char']]"
		[Register ("printEllipse", "(IIIIIC)V", "GetPrintEllipse_IIIIICHandler")]
		public virtual unsafe void PrintEllipse (int x, int y, int width, int height, int thickness, char lineColor)
		{
			// Signature key: five ints and a char, returning void.
			const string __id = "printEllipse.(IIIIIC)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (x);
			// Slots 0 to 4 hold x, y, width, height and thickness. For example, (0, 0, 200, 100,
			// 2, c) sends a 200 by 100 box with thickness 2.
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			__args [4] = new JniArgumentValue (thickness);
			__args [5] = new JniArgumentValue (lineColor);
			// Void call; lineColor in slot 5 is the only char.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printImage taking a Bitmap.
		/// </summary>
		static Delegate GetPrintImage_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_printImage_Landroid_graphics_Bitmap_II == null)
				cb_printImage_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_PrintImage_Landroid_graphics_Bitmap_II);
			return cb_printImage_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Java-to-managed path for the Bitmap overload of printImage.
		/// </summary>
		static void n_PrintImage_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int x, int y)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Bitmap as a managed peer without taking ownership. A null
			// reference yields a null bitmap.
			global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// Forwards bitmap and position to the Bitmap override.
			__this.PrintImage (bitmap, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printImage' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("printImage", "(Landroid/graphics/Bitmap;II)V", "GetPrintImage_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void PrintImage (global::Android.Graphics.Bitmap? bitmap, int x, int y)
		{
			// Signature key: a Bitmap and two ints.
			const string __id = "printImage.(Landroid/graphics/Bitmap;II)V";
			// The try block exists only so that KeepAlive runs in the finally block; no local
			// reference is created here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null bitmap goes to Java as null. Otherwise its own handle is passed, so
				// nothing needs deleting.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// Void call with the position in slots 1 and 2.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bitmap peer alive until Java has finished with its handle.
				global::System.GC.KeepAlive (bitmap);
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintImage_Ljava_lang_String_IIHandler ()
		{
			// Shares the delegate type _JniMarshal_PPLII_V with the Bitmap overload, because at
			// the JNI level both take one object and two ints. Only the callback and the signature
			// key tell them apart.
			if (cb_printImage_Ljava_lang_String_II == null)
				cb_printImage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_PrintImage_Ljava_lang_String_II);
			return cb_printImage_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed path for printImage taking a file name.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, int x, int y)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The file name arrives as a Java string and becomes managed text.
			string? filename = global::Android.Runtime.JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			// Forwards to the string overload, not the Bitmap one.
			__this.PrintImage (filename, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("printImage", "(Ljava/lang/String;II)V", "GetPrintImage_Ljava_lang_String_IIHandler")]
		public virtual unsafe void PrintImage (string? filename, int x, int y)
		{
			// Signature key: a String and two ints. It keeps this overload separate from the
			// Bitmap form in the member table.
			const string __id = "printImage.(Ljava/lang/String;II)V";
			// Creates the local Java string for the file name. The name is passed on as given,
			// without any path checks here.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// Void call with the file name in slot 0 and the position in slots 1 and 2.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the file name reference in the finally block.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printPDF417, whose delegate type has two char positions within its
		/// arguments.
		/// </summary>
		static Delegate GetPrintPDF417_IICIIICLjava_lang_String_Handler ()
		{
			if (cb_printPDF417_IICIIICLjava_lang_String_ == null)
				cb_printPDF417_IICIIICLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIICIIICL_V) n_PrintPDF417_IICIIICLjava_lang_String_);
			return cb_printPDF417_IICIIICLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for printPDF417. Only data needs converting.
		/// </summary>
		static void n_PrintPDF417_IICIIICLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, char orientation, int security, int numOfColumn, int numOfRow, char truncate, IntPtr native_data)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds the managed data string from the caller's reference.
			string? data = global::Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Forwards all eight values to the override.
			__this.PrintPDF417 (x, y, orientation, security, numOfColumn, numOfRow, truncate, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printPDF417' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='char'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='char'] and parameter[8][@type='java.lang.String']]"
		[Register ("printPDF417", "(IICIIICLjava/lang/String;)V", "GetPrintPDF417_IICIIICLjava_lang_String_Handler")]
		public virtual unsafe void PrintPDF417 (int x, int y, char orientation, int security, int numOfColumn, int numOfRow, char truncate, string? data)
		{
			// Signature key: two ints, a char, three ints, a char and a String.
			const string __id = "printPDF417.(IICIIICLjava/lang/String;)V";
			// Local data string, released in the finally block.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// orientation (char) in slot 2, then security, numOfColumn and numOfRow in slots 3
				// to 5.
				__args [2] = new JniArgumentValue (orientation);
				__args [3] = new JniArgumentValue (security);
				__args [4] = new JniArgumentValue (numOfColumn);
				__args [5] = new JniArgumentValue (numOfRow);
				// truncate (char) in slot 6. It is the second char argument and sits right before
				// the data.
				__args [6] = new JniArgumentValue (truncate);
				__args [7] = new JniArgumentValue (native_data);
				// Void call to the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the data reference even when the call throws.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printQRCode: four ints, a char and an object.
		/// </summary>
		static Delegate GetPrintQRCode_IIIICLjava_lang_String_Handler ()
		{
			if (cb_printQRCode_IIIICLjava_lang_String_ == null)
				cb_printQRCode_IIIICLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIICL_V) n_PrintQRCode_IIIICLjava_lang_String_);
			return cb_printQRCode_IIIICLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for printQRCode.
		/// </summary>
		static void n_PrintQRCode_IIIICLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int model, int magfactor, char ECL, IntPtr native_data)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds the managed data string and leaves the Java reference with the caller.
			string? data = global::Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Calls the override with position, model, magfactor, ECL and data.
			__this.PrintQRCode (x, y, model, magfactor, ECL, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printQRCode' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='char'] and parameter[6][@type='java.lang.String']]"
		[Register ("printQRCode", "(IIIICLjava/lang/String;)V", "GetPrintQRCode_IIIICLjava_lang_String_Handler")]
		public virtual unsafe void PrintQRCode (int x, int y, int model, int magfactor, char ECL, string? data)
		{
			// Signature key: four ints, a char and a String.
			const string __id = "printQRCode.(IIIICLjava/lang/String;)V";
			// Local data string for the last argument.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// model in slot 2 and magfactor in slot 3. For example, (10, 10, 2, 5, e, d) sends
				// model 2 and magfactor 5.
				__args [2] = new JniArgumentValue (model);
				__args [3] = new JniArgumentValue (magfactor);
				// ECL passed as a JNI char in slot 4, ahead of the data in slot 5.
				__args [4] = new JniArgumentValue (ECL);
				__args [5] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the data reference in the finally block.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printRectangle. Its delegate type ends with a char and an int.
		/// </summary>
		static Delegate GetPrintRectangle_IIIIICIHandler ()
		{
			if (cb_printRectangle_IIIIICI == null)
				cb_printRectangle_IIIIICI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIICI_V) n_PrintRectangle_IIIIICI);
			return cb_printRectangle_IIIIICI;
		}

		/// <summary>
		/// Java-to-managed path for printRectangle.
		/// </summary>
		static void n_PrintRectangle_IIIIICI (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, int thickness, char lineColor, int rounding)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override with the seven values unchanged.
			__this.PrintRectangle (x, y, width, height, thickness, lineColor, rounding);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printRectangle' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='char'] and parameter[7][@type='int']]"
		[Register ("printRectangle", "(IIIIICI)V", "GetPrintRectangle_IIIIICIHandler")]
		public virtual unsafe void PrintRectangle (int x, int y, int width, int height, int thickness, char lineColor, int rounding)
		{
			// Signature key: five ints, a char and an int.
			const string __id = "printRectangle.(IIIIICI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			// x, y, width, height and thickness fill slots 0 to 4. For example, (5, 5, 300, 150,
			// 2, c, 8) sends rounding 8 last.
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			__args [4] = new JniArgumentValue (thickness);
			__args [5] = new JniArgumentValue (lineColor);
			// rounding is an int after the char lineColor, matching the trailing "CI" in the
			// signature.
			__args [6] = new JniArgumentValue (rounding);
			// Void call; no references were created.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printText: two chars, four ints and an object.
		/// </summary>
		static Delegate GetPrintText_CCIIIILjava_lang_String_Handler ()
		{
			if (cb_printText_CCIIIILjava_lang_String_ == null)
				cb_printText_CCIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPCCIIIIL_V) n_PrintText_CCIIIILjava_lang_String_);
			return cb_printText_CCIIIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for printText.
		/// </summary>
		static void n_PrintText_CCIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, char deviceFont, char orientation, int height, int width, int x, int y, IntPtr native_data)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming text into a managed string for the override.
			string? data = global::Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Forwards deviceFont, orientation, the sizes, the position and the text.
			__this.PrintText (deviceFont, orientation, height, width, x, y, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printText' and count(parameter)=7 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
		[Register ("printText", "(CCIIIILjava/lang/String;)V", "GetPrintText_CCIIIILjava_lang_String_Handler")]
		public virtual unsafe void PrintText (char deviceFont, char orientation, int height, int width, int x, int y, string? data)
		{
			// Signature key: two chars, four ints and a String.
			const string __id = "printText.(CCIIIILjava/lang/String;)V";
			// Local string for the text, freed in the finally block.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// deviceFont and orientation are both chars and lead the argument list in slots 0
				// and 1.
				__args [0] = new JniArgumentValue (deviceFont);
				__args [1] = new JniArgumentValue (orientation);
				// height comes before width, then x and y follow. For example, (f, o, 30, 20, 100,
				// 50, s) sends height 30 and width 20.
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (x);
				__args [5] = new JniArgumentValue (y);
				__args [6] = new JniArgumentValue (native_data);
				// Void call to the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the text reference even on failure.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printTextFormat, with three trailing object arguments.
		/// </summary>
		static Delegate GetPrintTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPCCIIIILLL_V) n_PrintTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_printTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for printTextFormat, with three strings to convert.
		/// </summary>
		static void n_PrintTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, char deviceFont, char orientation, int height, int width, int x, int y, IntPtr native_data, IntPtr native_format, IntPtr native_increment)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// data, format and increment are each built as managed strings without taking over the
			// caller's references.
			string? data = global::Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			string? format = global::Android.Runtime.JNIEnv.GetString (native_format, JniHandleOwnership.DoNotTransfer);
			string? increment = global::Android.Runtime.JNIEnv.GetString (native_increment, JniHandleOwnership.DoNotTransfer);
			// Forwards all nine values to the override in their original order.
			__this.PrintTextFormat (deviceFont, orientation, height, width, x, y, data, format, increment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='printTextFormat' and count(parameter)=9 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
		[Register ("printTextFormat", "(CCIIIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetPrintTextFormat_CCIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintTextFormat (char deviceFont, char orientation, int height, int width, int x, int y, string? data, string? format, string? increment)
		{
			// Signature key: two chars, four ints and three Strings.
			const string __id = "printTextFormat.(CCIIIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Creates three local strings before the try block, in the same order as their slots 6
			// to 8.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_format = JNIEnv.NewString (format);
			IntPtr native_increment = JNIEnv.NewString (increment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// The leading chars and ints are laid out as in PrintText, so the two methods
				// share their first six slots.
				__args [0] = new JniArgumentValue (deviceFont);
				__args [1] = new JniArgumentValue (orientation);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (x);
				__args [5] = new JniArgumentValue (y);
				// data, format and increment fill slots 6, 7 and 8. Their order must follow the
				// signature, because all three have the same JNI type and a swap would go
				// unnoticed.
				__args [6] = new JniArgumentValue (native_data);
				__args [7] = new JniArgumentValue (native_format);
				__args [8] = new JniArgumentValue (native_increment);
				// Void call to the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three string references are deleted in the finally block, in the order they
				// were created.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_format);
				JNIEnv.DeleteLocalRef (native_increment);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for readData. The delegate type takes one object (the byte array) and returns
		/// an int.
		/// </summary>
		static Delegate GetReadData_arrayBHandler ()
		{
			if (cb_readData_arrayB == null)
				cb_readData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadData_arrayB);
			return cb_readData_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for readData. The byte array must make a round trip through managed
		/// memory.
		/// </summary>
		static int n_ReadData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed byte array from the Java array's contents, so the override works on
			// managed memory rather than on the Java array.
			byte[]? buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override fills buffer and returns its int, which is kept until the copy-back
			// below has finished.
			int __ret = __this.ReadData (buffer);
			// Writes the override's changes back into the Java array; without this step, bytes
			// placed in buffer would never reach the Java caller. A null buffer skips the copy.
			if (buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (buffer, native_buffer);
			// Returns the override's int after the copy-back, so Java sees the filled array
			// together with the result.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='readData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("readData", "([B)I", "GetReadData_arrayBHandler")]
		public virtual unsafe int ReadData (byte[]? buffer)
		{
			// Signature key: a byte array in, an int out.
			const string __id = "readData.([B)I";
			// Creates a Java byte array holding the managed buffer's current contents; for
			// example, a 64-byte buffer becomes a 64-element Java array.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				// The Java method reads into its own array, not into the managed buffer; the
				// result is returned only after the finally block has run.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back and the reference deletion run only for a non-null buffer, since
				// only then was there a managed array to update.
				if (buffer != null) {
					// Copies the Java array back over the managed buffer, so bytes Java wrote
					// become visible to the caller. With a 64-byte buffer all 64 bytes are
					// rewritten, whatever the int result; untouched positions get their old values
					// back.
					JNIEnv.CopyArray (native_buffer, buffer);
					// Deletes the temporary Java array after its contents have been copied out.
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps the managed buffer reachable until the copy-back is done.
				global::System.GC.KeepAlive (buffer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setAndroidXY, which takes two ints.
		/// </summary>
		static Delegate GetSetAndroidXY_IIHandler ()
		{
			if (cb_setAndroidXY_II == null)
				cb_setAndroidXY_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetAndroidXY_II);
			return cb_setAndroidXY_II;
		}

		/// <summary>
		/// Java-to-managed path for setAndroidXY.
		/// </summary>
		static void n_SetAndroidXY_II (IntPtr jnienv, IntPtr native__this, int xPOS, int yPOS)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override with xPOS and yPOS unchanged.
			__this.SetAndroidXY (xPOS, yPOS);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setAndroidXY' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setAndroidXY", "(II)V", "GetSetAndroidXY_IIHandler")]
		public virtual unsafe void SetAndroidXY (int xPOS, int yPOS)
		{
			// Signature key: two ints, returning void.
			const string __id = "setAndroidXY.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// xPOS in slot 0 and yPOS in slot 1; for example, (40, 80) sends 40 then 80.
			__args [0] = new JniArgumentValue (xPOS);
			__args [1] = new JniArgumentValue (yPOS);
			// Void call with no temporaries to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setBarcodeField, which takes a single list argument.
		/// </summary>
		static Delegate GetSetBarcodeField_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setBarcodeField_Ljava_util_ArrayList_ == null)
				cb_setBarcodeField_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBarcodeField_Ljava_util_ArrayList_);
			return cb_setBarcodeField_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed path for setBarcodeField.
		/// </summary>
		static void n_SetBarcodeField_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeProp)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the Java ArrayList as an IList<string> for the override, leaving the
			// reference with the caller.
			global::System.Collections.Generic.IList<string>? barcodeProp = global::Android.Runtime.JavaList<string>.FromJniHandle (native_barcodeProp, JniHandleOwnership.DoNotTransfer);
			// Calls the override with the wrapped list, which may be null.
			__this.SetBarcodeField (barcodeProp);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setBarcodeField' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("setBarcodeField", "(Ljava/util/ArrayList;)V", "GetSetBarcodeField_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetBarcodeField (global::System.Collections.Generic.IList<string>? barcodeProp)
		{
			// Signature key: one java.util.ArrayList, returning void.
			const string __id = "setBarcodeField.(Ljava/util/ArrayList;)V";
			// Converts the managed list into a local Java ArrayList reference before the try
			// block.
			IntPtr native_barcodeProp = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (barcodeProp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_barcodeProp);
				// Void call with the list as its only argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the list reference and keeps the managed list alive until the call has
				// finished.
				JNIEnv.DeleteLocalRef (native_barcodeProp);
				global::System.GC.KeepAlive (barcodeProp);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setCharSet.
		/// </summary>
		static Delegate GetSetCharSet_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSet_Ljava_lang_String_ == null)
				cb_setCharSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharSet_Ljava_lang_String_);
			return cb_setCharSet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setCharSet.
		/// </summary>
		static void n_SetCharSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charset)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? charset = global::Android.Runtime.JNIEnv.GetString (native_charset, JniHandleOwnership.DoNotTransfer);
			// Calls the override with the charset name.
			__this.SetCharSet (charset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setCharSet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSet", "(Ljava/lang/String;)V", "GetSetCharSet_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCharSet (string? charset)
		{
			// Signature key: one String, returning void.
			const string __id = "setCharSet.(Ljava/lang/String;)V";
			// The charset name is passed as plain text; this wrapper does not check it against the
			// encodings Java supports.
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charset);
				// Void call; the charset set here is separate from the one given to a constructor
				// only in that it is applied later through this method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local string in the finally block.
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setDarkness.
		/// </summary>
		static Delegate GetSetDarkness_Ljava_lang_String_Handler ()
		{
			if (cb_setDarkness_Ljava_lang_String_ == null)
				cb_setDarkness_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDarkness_Ljava_lang_String_);
			return cb_setDarkness_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setDarkness.
		/// </summary>
		static void n_SetDarkness_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_darkness)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? darkness = global::Android.Runtime.JNIEnv.GetString (native_darkness, JniHandleOwnership.DoNotTransfer);
			// Calls the override with the darkness text.
			__this.SetDarkness (darkness);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setDarkness' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDarkness", "(Ljava/lang/String;)V", "GetSetDarkness_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDarkness (string? darkness)
		{
			// Signature key: one String. Darkness is sent as text, not as a number.
			const string __id = "setDarkness.(Ljava/lang/String;)V";
			// No numeric check happens on this side, so any string, including an empty one,
			// reaches Java unchanged.
			IntPtr native_darkness = JNIEnv.NewString (darkness);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_darkness);
				// Void call with the darkness text in slot 0.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary string even on failure.
				JNIEnv.DeleteLocalRef (native_darkness);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setInternationalFont, which takes one int.
		/// </summary>
		static Delegate GetSetInternationalFont_IHandler ()
		{
			if (cb_setInternationalFont_I == null)
				cb_setInternationalFont_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetInternationalFont_I);
			return cb_setInternationalFont_I;
		}

		/// <summary>
		/// Java-to-managed path for setInternationalFont.
		/// </summary>
		static void n_SetInternationalFont_I (IntPtr jnienv, IntPtr native__this, int internationalFont)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override with the int unchanged.
			__this.SetInternationalFont (internationalFont);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setInternationalFont' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setInternationalFont", "(I)V", "GetSetInternationalFont_IHandler")]
		public virtual unsafe void SetInternationalFont (int internationalFont)
		{
			// Signature key: one int, returning void.
			const string __id = "setInternationalFont.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int goes straight into slot 0; no range is enforced here.
			__args [0] = new JniArgumentValue (internationalFont);
			// Void call; no references were created, so no clean-up is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setSpeed.
		/// </summary>
		static Delegate GetSetSpeed_Ljava_lang_String_Handler ()
		{
			if (cb_setSpeed_Ljava_lang_String_ == null)
				cb_setSpeed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSpeed_Ljava_lang_String_);
			return cb_setSpeed_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setSpeed.
		/// </summary>
		static void n_SetSpeed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_speed)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? speed = global::Android.Runtime.JNIEnv.GetString (native_speed, JniHandleOwnership.DoNotTransfer);
			// Calls the override with the speed text.
			__this.SetSpeed (speed);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setSpeed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSpeed", "(Ljava/lang/String;)V", "GetSetSpeed_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSpeed (string? speed)
		{
			// Signature key: one String; speed, like darkness, travels as text.
			const string __id = "setSpeed.(Ljava/lang/String;)V";
			// Any string is accepted on this side and passed unchanged as a local Java string.
			IntPtr native_speed = JNIEnv.NewString (speed);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_speed);
				// Void call with the speed text in slot 0.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local string in the finally block.
				JNIEnv.DeleteLocalRef (native_speed);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setupPrinter: two chars and two ints.
		/// </summary>
		static Delegate GetSetupPrinter_CCIIHandler ()
		{
			if (cb_setupPrinter_CCII == null)
				cb_setupPrinter_CCII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPCCII_V) n_SetupPrinter_CCII);
			return cb_setupPrinter_CCII;
		}

		/// <summary>
		/// Java-to-managed path for setupPrinter.
		/// </summary>
		static void n_SetupPrinter_CCII (IntPtr jnienv, IntPtr native__this, char orientation, char mTrack, int width, int height)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override with orientation, mTrack, width and height.
			__this.SetupPrinter (orientation, mTrack, width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='setupPrinter' and count(parameter)=4 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setupPrinter", "(CCII)V", "GetSetupPrinter_CCIIHandler")]
		public virtual unsafe void SetupPrinter (char orientation, char mTrack, int width, int height)
		{
			// Signature key: two chars and two ints, returning void.
			const string __id = "setupPrinter.(CCII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// orientation and mTrack, both chars, fill slots 0 and 1.
			__args [0] = new JniArgumentValue (orientation);
			__args [1] = new JniArgumentValue (mTrack);
			// width in slot 2 and height in slot 3; for example, (o, m, 400, 300) sends width 400
			// and height 300.
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			// Void call; all four arguments are values, so nothing is released afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for startPage, whose delegate type has no arguments beyond env and this.
		/// </summary>
		static Delegate GetStartPageHandler ()
		{
			if (cb_startPage == null)
				cb_startPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartPage);
			return cb_startPage;
		}

		/// <summary>
		/// Java-to-managed path for startPage.
		/// </summary>
		static void n_StartPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Jpos.Printer.ZPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.ZPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override of StartPage, which takes no arguments.
			__this.StartPage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ZPLPrinter']/method[@name='startPage' and count(parameter)=0]"
		[Register ("startPage", "()V", "GetStartPageHandler")]
		public virtual unsafe void StartPage ()
		{
			// Signature key: no arguments, returning void.
			const string __id = "startPage.()V";
			// Passes null for the argument array, since the signature takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
