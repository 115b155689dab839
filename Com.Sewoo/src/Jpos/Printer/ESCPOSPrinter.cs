/*
 * Exposes a Java receipt-printer class to C# through JNI. Each Java method gets three pieces: a
 * public virtual C# member that invokes it, a static callback that lets Java reach a C# override
 * of that member, and a lazily built delegate for that callback. Calls go from the C# member
 * through the shared _members table, which finds the Java method by its name-and-signature key,
 * makes the call and returns the result unchanged. Strings and byte arrays become Java local
 * references before each call and are released afterwards. Byte arrays are also copied back, so
 * writes made on the Java side reach the caller's array. A Java object must exist, created by a
 * public constructor or wrapped by the handle constructor, before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']"
	[global::Android.Runtime.Register("com/sewoo/jpos/printer/ESCPOSPrinter", DoNotGenerateAcw=true)]
	public class ESCPOSPrinter : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field caches the delegate for one Java overload, and the matching Get...Handler
		/// method creates it on first use. The suffix after the Java name spells the parameter
		/// types from the JNI signature, so printerCheck(), printerCheck(int) and printerCheck(int,
		/// boolean) each get their own slot.
		/// </summary>
		static Delegate? cb_getEmulation;
		static Delegate? cb_isASBMode;
		static Delegate? cb_getModel;
		static Delegate? cb_getResponseSize;
		static Delegate? cb_EMVII_SendReceive_IarrayBarrayB;
		static Delegate? cb_ICRMode_Z;
		static Delegate? cb_ICR_SendReceive_BarrayBBarrayB;
		/// <summary>
		/// cb_ZEPE_GetTimeOut is the only slot whose Java method returns a 64-bit long. Its
		/// delegate uses a marshal type ending in _J rather than _I.
		/// </summary>
		static Delegate? cb_ZEPE_GetTimeOut;
		static Delegate? cb_ZEPE_SendReceive_IarrayBZ;
		static Delegate? cb_ZEPE_SendReceive_IarrayBarrayB;
		static Delegate? cb_ZEPE_SendReceive_IarrayBarrayBZ;
		static Delegate? cb_ZEPE_SetTimeOut_I;
		static Delegate? cb_asbOff;
		static Delegate? cb_asbOn;
		static Delegate? cb_cardInserted;
		static Delegate? cb_clearPageModeData;
		static Delegate? cb_cutPaper;
		/// <summary>
		/// cb_disabledPower, cb_enabledICR_Z, cb_enabledPower and cb_setPrintingArea_I serve
		/// members marked obsolete. Their handlers still work like the others when a managed
		/// subclass overrides those members.
		/// </summary>
		static Delegate? cb_disabledPower;
		static Delegate? cb_drawerSts;
		static Delegate? cb_enabledICR_Z;
		static Delegate? cb_enabledPower;
		static Delegate? cb_getBarCodeSymbol_I;
		static Delegate? cb_lineFeed_I;
		static Delegate? cb_openDrawer_III;
		/// <summary>
		/// The five printAndroidFont slots differ only in which style flags come with the typeface:
		/// three Z letters for bold, italic and underline, then two, one, none, and finally a form
		/// with no typeface at all.
		/// </summary>
		static Delegate? cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III;
		static Delegate? cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III;
		static Delegate? cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III;
		static Delegate? cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III;
		static Delegate? cb_printAndroidFont_Ljava_lang_String_III;
		static Delegate? cb_printBarCode_Ljava_lang_String_IIIII;
		static Delegate? cb_printBitmap_Landroid_graphics_Bitmap_I;
		static Delegate? cb_printBitmap_Landroid_graphics_Bitmap_II;
		static Delegate? cb_printBitmap_Landroid_graphics_Bitmap_III;
		static Delegate? cb_printBitmap_Ljava_lang_String_I;
		static Delegate? cb_printBitmap_Ljava_lang_String_II;
		static Delegate? cb_printDataMatrix_Ljava_lang_String_III;
		static Delegate? cb_printImageFile_Ljava_lang_String_III;
		static Delegate? cb_printNVBitmap_I;
		static Delegate? cb_printNVBitmap_II;
		static Delegate? cb_printNormal_Ljava_lang_String_;
		static Delegate? cb_printNormalViscii_Ljava_lang_String_;
		static Delegate? cb_printPDF417_Ljava_lang_String_IIII;
		static Delegate? cb_printPageModeData;
		static Delegate? cb_printQRCode_Ljava_lang_String_IIII;
		static Delegate? cb_printQRCode_Ljava_lang_String_IIIII;
		static Delegate? cb_printString_Ljava_lang_String_;
		static Delegate? cb_printStringViscii_Ljava_lang_String_;
		static Delegate? cb_printText_Ljava_lang_String_III;
		static Delegate? cb_printWidth_II;
		static Delegate? cb_printerCheck;
		static Delegate? cb_printerCheck_I;
		static Delegate? cb_printerCheck_IZ;
		static Delegate? cb_printerResults;
		static Delegate? cb_printerResults_I;
		static Delegate? cb_printerStatus;
		static Delegate? cb_printerSts;
		/// <summary>
		/// cb_receiveByte_arrayB and cb_sendByte_arrayB back the raw byte exchange. Both callbacks
		/// copy the buffer back to Java after the override returns, even for sendByte, which
		/// returns nothing.
		/// </summary>
		static Delegate? cb_receiveByte_arrayB;
		static Delegate? cb_sendByte_arrayB;
		static Delegate? cb_setAbsoluteHorizontal_I;
		static Delegate? cb_setAbsoluteVertical_I;
		static Delegate? cb_setAlignment_I;
		static Delegate? cb_setAsync_Z;
		static Delegate? cb_setBypass_Z;
		static Delegate? cb_setCharSet_Ljava_lang_String_;
		static Delegate? cb_setCharSet_Ljava_lang_String_I;
		static Delegate? cb_setCodepage_I;
		static Delegate? cb_setDPI_I;
		static Delegate? cb_setPageMode_Z;
		static Delegate? cb_setPrintDirection_I;
		static Delegate? cb_setPrintingArea_I;
		static Delegate? cb_setPrintingArea_II;
		static Delegate? cb_setReadSizePosition_IZ;
		static Delegate? cb_setRelativeHorizontal_I;
		static Delegate? cb_setRelativeVertical_I;
		static Delegate? cb_setText_II;
		static Delegate? cb_setUTF8Mode_Ljava_lang_String_;
		static Delegate? cb_setWeb_I;
		/// <summary>
		/// cb_status is the last slot. Binding another Java method means adding a field here, a
		/// handler, a callback and a public member, all using the same descriptor string.
		/// </summary>
		static Delegate? cb_status;
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Java instance field escpos, which holds an ESCPOS object. It is protected,
		/// so only subclasses can read or replace it.
		/// </summary>
		[global::Android.Runtime.Register ("escpos")]
		protected unsafe global::Com.Sewoo.Jpos.Command.ESCPOS Escpos {
			get {
				// The key is the field name plus its JNI type descriptor. It must match the Java
				// declaration exactly, or the field lookup fails on first use.
				const string __id = "escpos.Lcom/sewoo/jpos/command/ESCPOS;";

				try {
					// GetObjectValue returns a new local reference. TransferLocalRef hands
					// ownership of it to GetObject, so no explicit DeleteLocalRef follows. Each
					// read goes to Java again, and nothing is cached on the C# side.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Command.ESCPOS>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "escpos.Lcom/sewoo/jpos/command/ESCPOS;";

				// ToLocalJniHandle makes a local reference that this setter owns. The finally
				// deletes it after SetValue, so repeated assignments do not fill the JNI local
				// reference table; the Java field keeps its own reference to the stored object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Same pattern as Escpos, applied to the protected Java field requestQueue. Every get and
		/// set is a separate JNI field access on the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("requestQueue")]
		protected unsafe global::Com.Sewoo.Jpos.Request.RequestQueue RequestQueue {
			get {
				const string __id = "requestQueue.Lcom/sewoo/jpos/request/RequestQueue;";

				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Request.RequestQueue>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "requestQueue.Lcom/sewoo/jpos/request/RequestQueue;";

				// As in Escpos, the finally releases the local reference whether or not SetValue
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the class reference held by _members. It is internal and hides the base member
		/// of the same name with new, so code in this assembly gets this Java class rather than the
		/// base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// JniPeerMembers and the two threshold members below all read the same static
			// _members. This keeps the JNI class and the managed type that the base wrapper uses
			// for dispatch consistent with each other.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed
			// type this binding stands for. The base wrapper uses them to decide, for a managed
			// subclass, how calls reach this class's Java methods rather than looping back into
			// the subclass override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once, when the class is first used. It is the single table through which every
		/// field access, constructor and method call here is resolved, keyed by the
		/// name-plus-descriptor strings in the __id constants.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/sewoo/jpos/printer/ESCPOSPrinter", typeof (ESCPOSPrinter));

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when a Java
		/// reference must appear as an ESCPOSPrinter, and transfer says whether the wrapper takes
		/// over the reference or only borrows it.
		/// </summary>
		protected ESCPOSPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/constructor[@name='ESCPOSPrinter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ESCPOSPrinter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object was created first and this managed
			// peer is being attached to it. The constructor then returns without creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into a start call and a finish call, which must use the same
			// descriptor and arguments. Passing this.GetType() lets a managed subclass be created
			// through its own Java type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// SetHandle with TransferLocalRef takes ownership of the new local reference. The
			// wrapper keeps a lasting reference of its own and releases the local one.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/constructor[@name='ESCPOSPrinter' and count(parameter)=1 and parameter[1][@type='com.sewoo.port.android.DeviceConnection']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/sewoo/port/android/DeviceConnection;)V", "")]
		public unsafe ESCPOSPrinter (global::Com.Sewoo.Port.Android.IDeviceConnection? connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack, with one slot per parameter in descriptor
				// order. A null connection is passed as a zero handle, which Java receives as
				// null.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) connection) == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/sewoo/port/android/DeviceConnection;)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/sewoo/port/android/DeviceConnection;)V", this, __args);
			} finally {
				// KeepAlive keeps the connection wrapper reachable until the Java constructor has
				// returned, so its handle stays valid while Java uses it.
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/constructor[@name='ESCPOSPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ESCPOSPrinter (string? charset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The charset is copied into a new Java string whose local reference this constructor
			// owns. The finally deletes that reference whether construction succeeds or throws.
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charset);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/constructor[@name='ESCPOSPrinter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.sewoo.port.android.DeviceConnection']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", "")]
		public unsafe ESCPOSPrinter (string? charset, global::Com.Sewoo.Port.Android.IDeviceConnection? connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Combines the two single-argument forms. Charset goes in slot 0 and connection in
			// slot 1, matching the descriptor order, and the finally both releases the string and
			// keeps the connection wrapper alive.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_charset);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) connection) == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charset);
				global::System.GC.KeepAlive (connection);
			}
		}

		static Delegate GetGetEmulationHandler ()
		{
			// Builds the delegate on the first request and returns the cached one afterwards. The
			// runtime finds this method through the name given in the Register attribute on
			// Emulation, so renaming it breaks that lookup.
			if (cb_getEmulation == null)
				cb_getEmulation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEmulation);
			return cb_getEmulation;
		}

		static int n_GetEmulation (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this reference with DoNotTransfer, because that reference belongs
			// to the JNI call. It then reads the virtual property, so Java receives a managed
			// override's value if there is one.
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Emulation;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='getEmulation' and count(parameter)=0]"
		public virtual unsafe int Emulation {
			[global::Android.Runtime.Register ("getEmulation", "()I", "GetGetEmulationHandler")]
			get {
				// Every read crosses into Java and nothing is cached. A caller that needs the
				// value several times should read it once into a local.
				const string __id = "getEmulation.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the delegate from n_IsASBMode using the _Z marshal type, whose bool result
		/// matches the ()Z descriptor.
		/// </summary>
		static Delegate GetIsASBModeHandler ()
		{
			if (cb_isASBMode == null)
				cb_isASBMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsASBMode);
			return cb_isASBMode;
		}

		static bool n_IsASBMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsASBMode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='isASBMode' and count(parameter)=0]"
		public virtual unsafe bool IsASBMode {
			[global::Android.Runtime.Register ("isASBMode", "()Z", "GetIsASBModeHandler")]
			get {
				// Uses the boolean invoke form because the descriptor ends in Z, so the caller
				// receives a bool directly.
				const string __id = "isASBMode.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The cast to _JniMarshal_PP_I only compiles if n_GetModel takes two IntPtr values and
		/// returns int, so the callback's shape is checked at build time.
		/// </summary>
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModel);
			return cb_getModel;
		}

		static int n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Model;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='getModel' and count(parameter)=0]"
		public virtual unsafe int Model {
			[global::Android.Runtime.Register ("getModel", "()I", "GetGetModelHandler")]
			get {
				// Model returns Java's raw int, like Emulation. This class maps neither value to
				// names or enum members.
				const string __id = "getModel.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetResponseSizeHandler ()
		{
			if (cb_getResponseSize == null)
				cb_getResponseSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResponseSize);
			return cb_getResponseSize;
		}

		static int n_GetResponseSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResponseSize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='getResponseSize' and count(parameter)=0]"
		public virtual unsafe int ResponseSize {
			[global::Android.Runtime.Register ("getResponseSize", "()I", "GetGetResponseSizeHandler")]
			get {
				// Returns the Java int unchanged. This class keeps no record of earlier responses,
				// so the value reflects the Java object at the moment of the call.
				const string __id = "getResponseSize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetEMVII_SendReceive_IarrayBarrayBHandler ()
		{
			if (cb_EMVII_SendReceive_IarrayBarrayB == null)
				cb_EMVII_SendReceive_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_EMVII_SendReceive_IarrayBarrayB);
			return cb_EMVII_SendReceive_IarrayBarrayB;
		}

		static int n_EMVII_SendReceive_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand, IntPtr native_ucReaderResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray makes managed copies of the two Java arrays, or gives null where Java
			// passed null. The override works on these copies, not on the Java arrays.
			byte[]? ucCommand = (byte[]?) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ucReaderResponse = (byte[]?) JNIEnv.GetArray (native_ucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __result = __this.EMVII_SendReceive (uiCommandLen, ucCommand, ucReaderResponse);
			// After the override returns, each non-null copy is written back into its Java array.
			// This is how bytes the override places in ucReaderResponse reach the Java caller;
			// without this step they would be lost.
			if (ucCommand != null) {
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			}
			if (ucReaderResponse != null) {
				JNIEnv.CopyArray (ucReaderResponse, native_ucReaderResponse);
			}
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='EMVII_SendReceive' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("EMVII_SendReceive", "(I[B[B)I", "GetEMVII_SendReceive_IarrayBarrayBHandler")]
		public virtual unsafe int EMVII_SendReceive (int uiCommandLen, byte[]? ucCommand, byte[]? ucReaderResponse)
		{
			// Both arrays are copied into new Java arrays before the call. uiCommandLen travels
			// separately and is not compared with ucCommand.Length here, so whatever the caller
			// passes reaches Java unchanged.
			const string __id = "EMVII_SendReceive.(I[B[B)I";
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			IntPtr native_ucReaderResponse = JNIEnv.NewArray (ucReaderResponse);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				__args [2] = new JniArgumentValue (native_ucReaderResponse);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back runs in the finally, so the caller's arrays reflect Java's writes even
				// when the call throws. For example, if Java fills the first 12 bytes of a 32-byte
				// ucReaderResponse, those 12 bytes come back and the other 20 keep the values
				// copied in; the length stays 32.
				if (ucCommand != null) {
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				if (ucReaderResponse != null) {
					JNIEnv.CopyArray (native_ucReaderResponse, ucReaderResponse);
					JNIEnv.DeleteLocalRef (native_ucReaderResponse);
				}
				global::System.GC.KeepAlive (ucCommand);
				global::System.GC.KeepAlive (ucReaderResponse);
			}
		}

		static Delegate GetICRMode_ZHandler ()
		{
			if (cb_ICRMode_Z == null)
				cb_ICRMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_ICRMode_Z);
			return cb_ICRMode_Z;
		}

		static int n_ICRMode_Z (IntPtr jnienv, IntPtr native__this, bool bICR)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ICRMode (bICR);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ICRMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("ICRMode", "(Z)I", "GetICRMode_ZHandler")]
		public virtual unsafe int ICRMode (bool bICR)
		{
			// Passes bICR as a JNI boolean and returns Java's int unchanged. This class does not
			// record whether the mode is on, so a caller that needs that state must track it.
			const string __id = "ICRMode.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bICR);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// _PPBLBL_I spells out the alternating byte and array-reference parameters of (B[BB[B)I.
		/// </summary>
		static Delegate GetICR_SendReceive_BarrayBBarrayBHandler ()
		{
			if (cb_ICR_SendReceive_BarrayBBarrayB == null)
				cb_ICR_SendReceive_BarrayBBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLBL_I) n_ICR_SendReceive_BarrayBBarrayB);
			return cb_ICR_SendReceive_BarrayBBarrayB;
		}

		/// <summary>
		/// Java byte parameters arrive as sbyte because Java bytes are signed. They are passed to
		/// the override without conversion.
		/// </summary>
		static int n_ICR_SendReceive_BarrayBBarrayB (IntPtr jnienv, IntPtr native__this, sbyte ucCommandLen, IntPtr native_prgucCommand, sbyte pucReaderResponseLen, IntPtr native_prgucReaderResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? prgucCommand = (byte[]?) JNIEnv.GetArray (native_prgucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? prgucReaderResponse = (byte[]?) JNIEnv.GetArray (native_prgucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __result = __this.ICR_SendReceive (ucCommandLen, prgucCommand, pucReaderResponseLen, prgucReaderResponse);
			if (prgucCommand != null) {
				JNIEnv.CopyArray (prgucCommand, native_prgucCommand);
			}
			if (prgucReaderResponse != null) {
				JNIEnv.CopyArray (prgucReaderResponse, native_prgucReaderResponse);
			}
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ICR_SendReceive' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("ICR_SendReceive", "(B[BB[B)I", "GetICR_SendReceive_BarrayBBarrayBHandler")]
		public virtual unsafe int ICR_SendReceive (sbyte ucCommandLen, byte[]? prgucCommand, sbyte pucReaderResponseLen, byte[]? prgucReaderResponse)
		{
			// ucCommandLen and pucReaderResponseLen are signed 8-bit values, so a length above 127
			// must be cast unchecked. For example, 200 becomes (sbyte)-56, and Java receives the
			// same bit pattern. Neither length is compared with its array here.
			const string __id = "ICR_SendReceive.(B[BB[B)I";
			IntPtr native_prgucCommand = JNIEnv.NewArray (prgucCommand);
			IntPtr native_prgucReaderResponse = JNIEnv.NewArray (prgucReaderResponse);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (ucCommandLen);
				__args [1] = new JniArgumentValue (native_prgucCommand);
				__args [2] = new JniArgumentValue (pucReaderResponseLen);
				__args [3] = new JniArgumentValue (native_prgucReaderResponse);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each array is copied back before its local reference is deleted. Reversing these
				// two steps would read through a reference that is no longer valid.
				if (prgucCommand != null) {
					JNIEnv.CopyArray (native_prgucCommand, prgucCommand);
					JNIEnv.DeleteLocalRef (native_prgucCommand);
				}
				if (prgucReaderResponse != null) {
					JNIEnv.CopyArray (native_prgucReaderResponse, prgucReaderResponse);
					JNIEnv.DeleteLocalRef (native_prgucReaderResponse);
				}
				global::System.GC.KeepAlive (prgucCommand);
				global::System.GC.KeepAlive (prgucReaderResponse);
			}
		}

		static Delegate GetZEPE_GetTimeOutHandler ()
		{
			if (cb_ZEPE_GetTimeOut == null)
				cb_ZEPE_GetTimeOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ZEPE_GetTimeOut);
			return cb_ZEPE_GetTimeOut;
		}

		static long n_ZEPE_GetTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ZEPE_GetTimeOut ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_GetTimeOut' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ZEPE_GetTimeOut", "()J", "GetZEPE_GetTimeOutHandler")]
		public virtual unsafe long ZEPE_GetTimeOut ()
		{
			// Returns a 64-bit long, while ZEPE_SetTimeOut takes a 32-bit int, so passing a value
			// read here back to the setter needs a cast. A value above int.MaxValue wraps:
			// 3000000000 cast to int gives -1294967296.
			const string __id = "ZEPE_GetTimeOut.()J";
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}

		static Delegate GetZEPE_SendReceive_IarrayBZHandler ()
		{
			if (cb_ZEPE_SendReceive_IarrayBZ == null)
				cb_ZEPE_SendReceive_IarrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_I) n_ZEPE_SendReceive_IarrayBZ);
			return cb_ZEPE_SendReceive_IarrayBZ;
		}

		static int n_ZEPE_SendReceive_IarrayBZ (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand, bool bExcludeETX)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only ucCommand is an array here. bExcludeETX arrives as a plain bool and needs no
			// copy-back.
			byte[]? ucCommand = (byte[]?) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __result = __this.ZEPE_SendReceive (uiCommandLen, ucCommand, bExcludeETX);
			if (ucCommand != null) {
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			}
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_SendReceive' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("ZEPE_SendReceive", "(I[BZ)I", "GetZEPE_SendReceive_IarrayBZHandler")]
		public virtual unsafe int ZEPE_SendReceive (int uiCommandLen, byte[]? ucCommand, bool bExcludeETX)
		{
			// The three ZEPE_SendReceive overloads differ in whether they pass a response array
			// and the bExcludeETX flag. This one passes no response array, so only ucCommand is
			// copied back after the call.
			const string __id = "ZEPE_SendReceive.(I[BZ)I";
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				__args [2] = new JniArgumentValue (bExcludeETX);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ucCommand != null) {
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				global::System.GC.KeepAlive (ucCommand);
			}
		}

		static Delegate GetZEPE_SendReceive_IarrayBarrayBHandler ()
		{
			if (cb_ZEPE_SendReceive_IarrayBarrayB == null)
				cb_ZEPE_SendReceive_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_ZEPE_SendReceive_IarrayBarrayB);
			return cb_ZEPE_SendReceive_IarrayBarrayB;
		}

		static int n_ZEPE_SendReceive_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand, IntPtr native_ucReaderResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ucCommand = (byte[]?) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ucReaderResponse = (byte[]?) JNIEnv.GetArray (native_ucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __result = __this.ZEPE_SendReceive (uiCommandLen, ucCommand, ucReaderResponse);
			if (ucCommand != null) {
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			}
			if (ucReaderResponse != null) {
				JNIEnv.CopyArray (ucReaderResponse, native_ucReaderResponse);
			}
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_SendReceive' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("ZEPE_SendReceive", "(I[B[B)I", "GetZEPE_SendReceive_IarrayBarrayBHandler")]
		public virtual unsafe int ZEPE_SendReceive (int uiCommandLen, byte[]? ucCommand, byte[]? ucReaderResponse)
		{
			// Java writes into a copy of ucReaderResponse. The caller's array changes only when
			// the finally copies that copy back, so another thread reading the array during the
			// call sees the old bytes.
			const string __id = "ZEPE_SendReceive.(I[B[B)I";
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			IntPtr native_ucReaderResponse = JNIEnv.NewArray (ucReaderResponse);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				__args [2] = new JniArgumentValue (native_ucReaderResponse);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ucCommand != null) {
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				if (ucReaderResponse != null) {
					JNIEnv.CopyArray (native_ucReaderResponse, ucReaderResponse);
					JNIEnv.DeleteLocalRef (native_ucReaderResponse);
				}
				global::System.GC.KeepAlive (ucCommand);
				global::System.GC.KeepAlive (ucReaderResponse);
			}
		}

		static Delegate GetZEPE_SendReceive_IarrayBarrayBZHandler ()
		{
			if (cb_ZEPE_SendReceive_IarrayBarrayBZ == null)
				cb_ZEPE_SendReceive_IarrayBarrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLZ_I) n_ZEPE_SendReceive_IarrayBarrayBZ);
			return cb_ZEPE_SendReceive_IarrayBarrayBZ;
		}

		static int n_ZEPE_SendReceive_IarrayBarrayBZ (IntPtr jnienv, IntPtr native__this, int uiCommandLen, IntPtr native_ucCommand, IntPtr native_ucReaderResponse, bool bExcludeETX)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ucCommand = (byte[]?) JNIEnv.GetArray (native_ucCommand, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ucReaderResponse = (byte[]?) JNIEnv.GetArray (native_ucReaderResponse, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __result = __this.ZEPE_SendReceive (uiCommandLen, ucCommand, ucReaderResponse, bExcludeETX);
			if (ucCommand != null) {
				JNIEnv.CopyArray (ucCommand, native_ucCommand);
			}
			if (ucReaderResponse != null) {
				JNIEnv.CopyArray (ucReaderResponse, native_ucReaderResponse);
			}
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_SendReceive' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("ZEPE_SendReceive", "(I[B[BZ)I", "GetZEPE_SendReceive_IarrayBarrayBZHandler")]
		public virtual unsafe int ZEPE_SendReceive (int uiCommandLen, byte[]? ucCommand, byte[]? ucReaderResponse, bool bExcludeETX)
		{
			// Argument order follows the (I[B[BZ) descriptor: length, command, response, then the
			// flag. The flag is fourth here but third in the (I[BZ) overload.
			const string __id = "ZEPE_SendReceive.(I[B[BZ)I";
			IntPtr native_ucCommand = JNIEnv.NewArray (ucCommand);
			IntPtr native_ucReaderResponse = JNIEnv.NewArray (ucReaderResponse);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uiCommandLen);
				__args [1] = new JniArgumentValue (native_ucCommand);
				__args [2] = new JniArgumentValue (native_ucReaderResponse);
				__args [3] = new JniArgumentValue (bExcludeETX);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ucCommand != null) {
					JNIEnv.CopyArray (native_ucCommand, ucCommand);
					JNIEnv.DeleteLocalRef (native_ucCommand);
				}
				if (ucReaderResponse != null) {
					JNIEnv.CopyArray (native_ucReaderResponse, ucReaderResponse);
					JNIEnv.DeleteLocalRef (native_ucReaderResponse);
				}
				global::System.GC.KeepAlive (ucCommand);
				global::System.GC.KeepAlive (ucReaderResponse);
			}
		}

		/// <summary>
		/// _PPI_V means one int argument and no result, matching the void Java method.
		/// </summary>
		static Delegate GetZEPE_SetTimeOut_IHandler ()
		{
			if (cb_ZEPE_SetTimeOut_I == null)
				cb_ZEPE_SetTimeOut_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ZEPE_SetTimeOut_I);
			return cb_ZEPE_SetTimeOut_I;
		}

		static void n_ZEPE_SetTimeOut_I (IntPtr jnienv, IntPtr native__this, int milliTime)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZEPE_SetTimeOut (milliTime);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='ZEPE_SetTimeOut' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("ZEPE_SetTimeOut", "(I)V", "GetZEPE_SetTimeOut_IHandler")]
		public virtual unsafe void ZEPE_SetTimeOut (int milliTime)
		{
			// milliTime is sent as a 32-bit int and is not checked here, so zero or negative
			// values reach Java as given.
			const string __id = "ZEPE_SetTimeOut.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (milliTime);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetAsbOffHandler ()
		{
			if (cb_asbOff == null)
				cb_asbOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AsbOff);
			return cb_asbOff;
		}

		static int n_AsbOff (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AsbOff ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='asbOff' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asbOff", "()I", "GetAsbOffHandler")]
		public virtual unsafe int AsbOff ()
		{
			// AsbOff and AsbOn each return Java's int result. IsASBMode reads the state through
			// its own call, so confirming a change takes one more JNI round trip.
			const string __id = "asbOff.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetAsbOnHandler ()
		{
			if (cb_asbOn == null)
				cb_asbOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AsbOn);
			return cb_asbOn;
		}

		static int n_AsbOn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AsbOn ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='asbOn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asbOn", "()I", "GetAsbOnHandler")]
		public virtual unsafe int AsbOn ()
		{
			// Passes null instead of an argument block because the descriptor has no parameters.
			const string __id = "asbOn.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetCardInsertedHandler ()
		{
			if (cb_cardInserted == null)
				cb_cardInserted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CardInserted);
			return cb_cardInserted;
		}

		static bool n_CardInserted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CardInserted ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='cardInserted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cardInserted", "()Z", "GetCardInsertedHandler")]
		public virtual unsafe bool CardInserted ()
		{
			// Returns Java's boolean at the moment of the call. This class has no event for card
			// insertion, so noticing a change means calling this method again.
			const string __id = "cardInserted.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate GetClearPageModeDataHandler ()
		{
			if (cb_clearPageModeData == null)
				cb_clearPageModeData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPageModeData);
			return cb_clearPageModeData;
		}

		static void n_ClearPageModeData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearPageModeData ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='clearPageModeData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearPageModeData", "()V", "GetClearPageModeDataHandler")]
		public virtual unsafe void ClearPageModeData ()
		{
			// ClearPageModeData, PrintPageModeData and SetPageMode are separate Java calls. This
			// class enforces no order among them and keeps no page-mode flag of its own.
			const string __id = "clearPageModeData.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetCutPaperHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_CutPaper, so an exception thrown by a
			// managed override is handled at the JNI boundary rather than crossing it unwrapped.
			if (cb_cutPaper == null)
				cb_cutPaper = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CutPaper);
			return cb_cutPaper;
		}

		static void n_CutPaper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CutPaper ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='cutPaper' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cutPaper", "()V", "GetCutPaperHandler")]
		public virtual unsafe void CutPaper ()
		{
			// A void call with no arguments, so there is no result to check. A failure on the Java
			// side can only surface as an exception.
			const string __id = "cutPaper.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The handler is marked obsolete because it refers to n_DisabledPower, which is itself
		/// obsolete.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetDisabledPowerHandler ()
		{
			if (cb_disabledPower == null)
				cb_disabledPower = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DisabledPower);
			return cb_disabledPower;
		}

		/// <summary>
		/// Marked obsolete so that calling the obsolete DisabledPower from here raises no compiler
		/// warning. C# suppresses obsolete warnings inside members that are themselves obsolete.
		/// </summary>
		[global::System.Obsolete]
		static int n_DisabledPower (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisabledPower ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='disabledPower' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disabledPower", "()I", "GetDisabledPowerHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int DisabledPower ()
		{
			// The Obsolete attribute only warns callers. It does not change what is sent to Java
			// or what comes back.
			const string __id = "disabledPower.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetDrawerStsHandler ()
		{
			if (cb_drawerSts == null)
				cb_drawerSts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DrawerSts);
			return cb_drawerSts;
		}

		static int n_DrawerSts (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DrawerSts ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='drawerSts' and count(parameter)=0]"
		[global::Android.Runtime.Register ("drawerSts", "()I", "GetDrawerStsHandler")]
		public virtual unsafe int DrawerSts ()
		{
			// Returns the Java int unchanged. Each call goes to Java again, and no state from an
			// earlier OpenDrawer is kept here.
			const string __id = "drawerSts.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		[global::System.Obsolete]
		static Delegate GetEnabledICR_ZHandler ()
		{
			if (cb_enabledICR_Z == null)
				cb_enabledICR_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnabledICR_Z);
			return cb_enabledICR_Z;
		}

		[global::System.Obsolete]
		static int n_EnabledICR_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnabledICR (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='enabledICR' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enabledICR", "(Z)I", "GetEnabledICR_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int EnabledICR (bool enabled)
		{
			// ICRMode takes the same kind of boolean and also returns an int. The two are bound
			// separately, and neither calls the other on this side.
			const string __id = "enabledICR.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		[global::System.Obsolete]
		static Delegate GetEnabledPowerHandler ()
		{
			if (cb_enabledPower == null)
				cb_enabledPower = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_EnabledPower);
			return cb_enabledPower;
		}

		[global::System.Obsolete]
		static int n_EnabledPower (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnabledPower ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='enabledPower' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enabledPower", "()I", "GetEnabledPowerHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int EnabledPower ()
		{
			// Same obsolete pattern as DisabledPower: a no-argument call that returns Java's int
			// unchanged.
			const string __id = "enabledPower.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetGetBarCodeSymbol_IHandler ()
		{
			if (cb_getBarCodeSymbol_I == null)
				cb_getBarCodeSymbol_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetBarCodeSymbol_I);
			return cb_getBarCodeSymbol_I;
		}

		/// <summary>
		/// A static callback of this class may call the protected virtual, so a subclass override
		/// receives select unchanged.
		/// </summary>
		static int n_GetBarCodeSymbol_I (IntPtr jnienv, IntPtr native__this, int select)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarCodeSymbol (select);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='getBarCodeSymbol' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getBarCodeSymbol", "(I)I", "GetGetBarCodeSymbol_IHandler")]
		protected virtual unsafe int GetBarCodeSymbol (int select)
		{
			// Protected, so only subclasses can call it. Java calls still reach a subclass
			// override, because n_GetBarCodeSymbol_I calls the virtual member.
			const string __id = "getBarCodeSymbol.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (select);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetLineFeed_IHandler ()
		{
			if (cb_lineFeed_I == null)
				cb_lineFeed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_LineFeed_I);
			return cb_lineFeed_I;
		}

		static void n_LineFeed_I (IntPtr jnienv, IntPtr native__this, int lfCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LineFeed (lfCount);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='lineFeed' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("lineFeed", "(I)V", "GetLineFeed_IHandler")]
		public virtual unsafe void LineFeed (int lfCount)
		{
			// lfCount goes to Java as given. Zero or negative counts are not rejected here.
			const string __id = "lineFeed.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lfCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOpenDrawer_IIIHandler ()
		{
			if (cb_openDrawer_III == null)
				cb_openDrawer_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_OpenDrawer_III);
			return cb_openDrawer_III;
		}

		/// <summary>
		/// Forwards the three ints in the order Java passed them.
		/// </summary>
		static void n_OpenDrawer_III (IntPtr jnienv, IntPtr native__this, int pinNum, int onTime, int offTime)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenDrawer (pinNum, onTime, offTime);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='openDrawer' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("openDrawer", "(III)V", "GetOpenDrawer_IIIHandler")]
		public virtual unsafe void OpenDrawer (int pinNum, int onTime, int offTime)
		{
			// The three ints go in declaration order: pinNum, onTime, offTime. All three are int,
			// so swapping onTime and offTime compiles without error and changes what Java
			// receives.
			const string __id = "openDrawer.(III)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (pinNum);
			__args [1] = new JniArgumentValue (onTime);
			__args [2] = new JniArgumentValue (offTime);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// _PPLZZZLIII_I lists a reference, three booleans, a reference and three ints, with an int
		/// result, exactly as the Java descriptor does.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZZLIII_I) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III;
		}

		static int n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the compiler. If Java passes a null typeface, GetObject returns
			// null and the override receives null.
			var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer)!;
			// GetString builds a managed copy of the Java string and leaves the reference with the
			// JNI caller.
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintAndroidFont (typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize, alignment);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZZLjava/lang/String;III)I", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, bool isUnderline, string? textString, int widthDots, int textSize, int alignment)
		{
			// The typeface wrapper's handle is passed directly, so only the text needs a new local
			// reference; a null typeface goes as a zero handle. KeepAlive in the finally keeps the
			// typeface wrapper reachable until Java returns.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZZLjava/lang/String;III)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				var __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) typeface) == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				__args [3] = new JniArgumentValue (isUnderline);
				__args [4] = new JniArgumentValue (native_textString);
				__args [5] = new JniArgumentValue (widthDots);
				__args [6] = new JniArgumentValue (textSize);
				__args [7] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				global::System.GC.KeepAlive (typeface);
			}
		}

		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZLIII_I) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III;
		}

		static int n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer)!;
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintAndroidFont (typeface, isBold, isItalic, textString, widthDots, textSize, alignment);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZLjava/lang/String;III)I", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, string? textString, int widthDots, int textSize, int alignment)
		{
			// Same as the eight-argument form without isUnderline. The slots shift down by one, so
			// the text is at index 3 here instead of index 4.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZLjava/lang/String;III)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) typeface) == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				__args [3] = new JniArgumentValue (native_textString);
				__args [4] = new JniArgumentValue (widthDots);
				__args [5] = new JniArgumentValue (textSize);
				__args [6] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				global::System.GC.KeepAlive (typeface);
			}
		}

		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLIII_I) n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III;
		}

		static int n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer)!;
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintAndroidFont (typeface, isBold, textString, widthDots, textSize, alignment);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZLjava/lang/String;III)I", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, string? textString, int widthDots, int textSize, int alignment)
		{
			// Carries only the bold flag. The argument block has six slots, with the text at index
			// 2.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZLjava/lang/String;III)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) typeface) == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (native_textString);
				__args [3] = new JniArgumentValue (widthDots);
				__args [4] = new JniArgumentValue (textSize);
				__args [5] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				global::System.GC.KeepAlive (typeface);
			}
		}

		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_I) n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III);
			return cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III;
		}

		static int n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer)!;
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintAndroidFont (typeface, textString, widthDots, textSize, alignment);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("printAndroidFont", "(Landroid/graphics/Typeface;Ljava/lang/String;III)I", "GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (global::Android.Graphics.Typeface? typeface, string? textString, int widthDots, int textSize, int alignment)
		{
			// Passes a typeface with no style flags. textString, widthDots, textSize and alignment
			// keep the same relative order in all five overloads.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;Ljava/lang/String;III)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) typeface) == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (native_textString);
				__args [2] = new JniArgumentValue (widthDots);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				global::System.GC.KeepAlive (typeface);
			}
		}

		static Delegate GetPrintAndroidFont_Ljava_lang_String_IIIHandler ()
		{
			if (cb_printAndroidFont_Ljava_lang_String_III == null)
				cb_printAndroidFont_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_PrintAndroidFont_Ljava_lang_String_III);
			return cb_printAndroidFont_Ljava_lang_String_III;
		}

		static int n_PrintAndroidFont_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_textString, int widthDots, int textSize, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintAndroidFont (textString, widthDots, textSize, alignment);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printAndroidFont' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("printAndroidFont", "(Ljava/lang/String;III)I", "GetPrintAndroidFont_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintAndroidFont (string? textString, int widthDots, int textSize, int alignment)
		{
			// Takes no typeface, so there is no wrapper to keep alive. The finally only releases
			// the text reference.
			const string __id = "printAndroidFont.(Ljava/lang/String;III)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_textString);
				__args [1] = new JniArgumentValue (widthDots);
				__args [2] = new JniArgumentValue (textSize);
				__args [3] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
			}
		}

		static Delegate GetPrintBarCode_Ljava_lang_String_IIIIIHandler ()
		{
			if (cb_printBarCode_Ljava_lang_String_IIIII == null)
				cb_printBarCode_Ljava_lang_String_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIII_V) n_PrintBarCode_Ljava_lang_String_IIIII);
			return cb_printBarCode_Ljava_lang_String_IIIII;
		}

		static void n_PrintBarCode_Ljava_lang_String_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int symbology, int height, int width, int alignment, int textPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.PrintBarCode (data, symbology, height, width, alignment, textPosition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBarCode' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("printBarCode", "(Ljava/lang/String;IIIII)V", "GetPrintBarCode_Ljava_lang_String_IIIIIHandler")]
		public virtual unsafe void PrintBarCode (string? data, int symbology, int height, int width, int alignment, int textPosition)
		{
			// The five ints go in declaration order: symbology, height, width, alignment,
			// textPosition. The Java method returns void, so this call gives no result to check.
			const string __id = "printBarCode.(Ljava/lang/String;IIIII)V";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (symbology);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (alignment);
				__args [5] = new JniArgumentValue (textPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			// The Bitmap and string forms of printBitmap share marshal delegate types, because
			// every Java object reference arrives as an IntPtr. Only the descriptor in each
			// Register attribute tells them apart.
			if (cb_printBitmap_Landroid_graphics_Bitmap_I == null)
				cb_printBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PrintBitmap_Landroid_graphics_Bitmap_I);
			return cb_printBitmap_Landroid_graphics_Bitmap_I;
		}

		static int n_PrintBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			int __result = __this.PrintBitmap (bitmap, alignment);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("printBitmap", "(Landroid/graphics/Bitmap;I)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IHandler")]
		public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap? bitmap, int alignment)
		{
			// A call such as PrintBitmap(null, 1) does not compile, because null fits both the
			// Bitmap? and the string? overloads; cast the null to choose one. The bitmap's
			// existing handle is passed, so no reference is created or released here.
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;I)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bitmap) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_printBitmap_Landroid_graphics_Bitmap_II == null)
				cb_printBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_PrintBitmap_Landroid_graphics_Bitmap_II);
			return cb_printBitmap_Landroid_graphics_Bitmap_II;
		}

		static int n_PrintBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int alignment, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			int __result = __this.PrintBitmap (bitmap, alignment, size);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("printBitmap", "(Landroid/graphics/Bitmap;II)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap? bitmap, int alignment, int size)
		{
			// Adds size after alignment. The four-parameter overload takes brightness and
			// reverseprint instead, so the number of arguments decides which Java method runs.
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;II)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bitmap) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIIHandler ()
		{
			if (cb_printBitmap_Landroid_graphics_Bitmap_III == null)
				cb_printBitmap_Landroid_graphics_Bitmap_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_PrintBitmap_Landroid_graphics_Bitmap_III);
			return cb_printBitmap_Landroid_graphics_Bitmap_III;
		}

		static int n_PrintBitmap_Landroid_graphics_Bitmap_III (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int alignment, int brightness, int reverseprint)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			int __result = __this.PrintBitmap (bitmap, alignment, brightness, reverseprint);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("printBitmap", "(Landroid/graphics/Bitmap;III)I", "GetPrintBitmap_Landroid_graphics_Bitmap_IIIHandler")]
		public virtual unsafe int PrintBitmap (global::Android.Graphics.Bitmap? bitmap, int alignment, int brightness, int reverseprint)
		{
			// brightness and reverseprint are passed as raw ints. PrintImageFile takes the same
			// three ints with a name in place of the Bitmap.
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;III)I";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bitmap) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (brightness);
				__args [3] = new JniArgumentValue (reverseprint);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		static Delegate GetPrintBitmap_Ljava_lang_String_IHandler ()
		{
			if (cb_printBitmap_Ljava_lang_String_I == null)
				cb_printBitmap_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PrintBitmap_Ljava_lang_String_I);
			return cb_printBitmap_Ljava_lang_String_I;
		}

		static int n_PrintBitmap_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bitmapName = JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintBitmap (bitmapName, alignment);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("printBitmap", "(Ljava/lang/String;I)I", "GetPrintBitmap_Ljava_lang_String_IHandler")]
		public virtual unsafe int PrintBitmap (string? bitmapName, int alignment)
		{
			// The name is sent as a Java string. This method does not check that the name refers
			// to anything before calling.
			const string __id = "printBitmap.(Ljava/lang/String;I)I";
			IntPtr native_bitmapName = JNIEnv.NewString (bitmapName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bitmapName);
				__args [1] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_bitmapName);
			}
		}

		static Delegate GetPrintBitmap_Ljava_lang_String_IIHandler ()
		{
			if (cb_printBitmap_Ljava_lang_String_II == null)
				cb_printBitmap_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_PrintBitmap_Ljava_lang_String_II);
			return cb_printBitmap_Ljava_lang_String_II;
		}

		static int n_PrintBitmap_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int alignment, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bitmapName = JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintBitmap (bitmapName, alignment, size);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("printBitmap", "(Ljava/lang/String;II)I", "GetPrintBitmap_Ljava_lang_String_IIHandler")]
		public virtual unsafe int PrintBitmap (string? bitmapName, int alignment, int size)
		{
			// Mirrors the Bitmap form that takes size. Here the string's local reference is always
			// deleted in the finally, while the Bitmap forms create no reference to delete.
			const string __id = "printBitmap.(Ljava/lang/String;II)I";
			IntPtr native_bitmapName = JNIEnv.NewString (bitmapName);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bitmapName);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_bitmapName);
			}
		}

		static Delegate GetPrintDataMatrix_Ljava_lang_String_IIIHandler ()
		{
			if (cb_printDataMatrix_Ljava_lang_String_III == null)
				cb_printDataMatrix_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_PrintDataMatrix_Ljava_lang_String_III);
			return cb_printDataMatrix_Ljava_lang_String_III;
		}

		static int n_PrintDataMatrix_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int dataLength, int moduleWidth, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintDataMatrix (data, dataLength, moduleWidth, alignment);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printDataMatrix' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("printDataMatrix", "(Ljava/lang/String;III)I", "GetPrintDataMatrix_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintDataMatrix (string? data, int dataLength, int moduleWidth, int alignment)
		{
			// dataLength is passed as given and never derived from data, so the two can disagree
			// without any check here. Java's int result is returned unchanged.
			const string __id = "printDataMatrix.(Ljava/lang/String;III)I";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (dataLength);
				__args [2] = new JniArgumentValue (moduleWidth);
				__args [3] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate GetPrintImageFile_Ljava_lang_String_IIIHandler ()
		{
			if (cb_printImageFile_Ljava_lang_String_III == null)
				cb_printImageFile_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_PrintImageFile_Ljava_lang_String_III);
			return cb_printImageFile_Ljava_lang_String_III;
		}

		static int n_PrintImageFile_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapName, int alignment, int brightness, int reverseprint)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bitmapName = JNIEnv.GetString (native_bitmapName, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintImageFile (bitmapName, alignment, brightness, reverseprint);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printImageFile' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("printImageFile", "(Ljava/lang/String;III)I", "GetPrintImageFile_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int PrintImageFile (string? bitmapName, int alignment, int brightness, int reverseprint)
		{
			// Same argument layout as PrintBitmap(Bitmap, int, int, int), but by name, so
			// switching between them changes only the first argument's type.
			const string __id = "printImageFile.(Ljava/lang/String;III)I";
			IntPtr native_bitmapName = JNIEnv.NewString (bitmapName);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bitmapName);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (brightness);
				__args [3] = new JniArgumentValue (reverseprint);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_bitmapName);
			}
		}

		static Delegate GetPrintNVBitmap_IHandler ()
		{
			if (cb_printNVBitmap_I == null)
				cb_printNVBitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_PrintNVBitmap_I);
			return cb_printNVBitmap_I;
		}

		static void n_PrintNVBitmap_I (IntPtr jnienv, IntPtr native__this, int nvImageNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintNVBitmap (nvImageNumber);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printNVBitmap' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printNVBitmap", "(I)V", "GetPrintNVBitmap_IHandler")]
		public virtual unsafe void PrintNVBitmap (int nvImageNumber)
		{
			// Only the int nvImageNumber crosses JNI; this call sends no image data.
			const string __id = "printNVBitmap.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nvImageNumber);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetPrintNVBitmap_IIHandler ()
		{
			if (cb_printNVBitmap_II == null)
				cb_printNVBitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_PrintNVBitmap_II);
			return cb_printNVBitmap_II;
		}

		static void n_PrintNVBitmap_II (IntPtr jnienv, IntPtr native__this, int nvImageNumber, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintNVBitmap (nvImageNumber, size);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printNVBitmap' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("printNVBitmap", "(II)V", "GetPrintNVBitmap_IIHandler")]
		public virtual unsafe void PrintNVBitmap (int nvImageNumber, int size)
		{
			// Adds size after the image number. Neither PrintNVBitmap overload returns a value.
			const string __id = "printNVBitmap.(II)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nvImageNumber);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// PrintNormal and PrintString share the _PPL_V delegate type. Their callbacks differ only
		/// in which virtual member they call.
		/// </summary>
		static Delegate GetPrintNormal_Ljava_lang_String_Handler ()
		{
			if (cb_printNormal_Ljava_lang_String_ == null)
				cb_printNormal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrintNormal_Ljava_lang_String_);
			return cb_printNormal_Ljava_lang_String_;
		}

		static void n_PrintNormal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.PrintNormal (data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printNormal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("printNormal", "(Ljava/lang/String;)V", "GetPrintNormal_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintNormal (string? data)
		{
			// Sends the text as one Java string. PrintNormal returns nothing, while
			// PrintNormalViscii returns an int, so only the latter gives a result to check.
			const string __id = "printNormal.(Ljava/lang/String;)V";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// The Viscii variants use _PPL_I because their Java methods return int.
		/// </summary>
		static Delegate GetPrintNormalViscii_Ljava_lang_String_Handler ()
		{
			if (cb_printNormalViscii_Ljava_lang_String_ == null)
				cb_printNormalViscii_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintNormalViscii_Ljava_lang_String_);
			return cb_printNormalViscii_Ljava_lang_String_;
		}

		static int n_PrintNormalViscii_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintNormalViscii (data);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printNormalViscii' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("printNormalViscii", "(Ljava/lang/String;)I", "GetPrintNormalViscii_Ljava_lang_String_Handler")]
		public virtual unsafe int PrintNormalViscii (string? data)
		{
			// Same marshalling as PrintNormal. The string's local reference is released in the
			// finally even when Java throws.
			const string __id = "printNormalViscii.(Ljava/lang/String;)I";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate GetPrintPDF417_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_printPDF417_Ljava_lang_String_IIII == null)
				cb_printPDF417_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_PrintPDF417_Ljava_lang_String_IIII);
			return cb_printPDF417_Ljava_lang_String_IIII;
		}

		static void n_PrintPDF417_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_pdfData, int dataLength, int numberOfColumns, int cellWidth, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pdfData = JNIEnv.GetString (native_pdfData, JniHandleOwnership.DoNotTransfer);
			__this.PrintPDF417 (pdfData, dataLength, numberOfColumns, cellWidth, alignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printPDF417' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("printPDF417", "(Ljava/lang/String;IIII)V", "GetPrintPDF417_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintPDF417 (string? pdfData, int dataLength, int numberOfColumns, int cellWidth, int alignment)
		{
			// dataLength, numberOfColumns, cellWidth and alignment are four ints in that order. As
			// with the QR methods, the length is not checked against pdfData.
			const string __id = "printPDF417.(Ljava/lang/String;IIII)V";
			IntPtr native_pdfData = JNIEnv.NewString (pdfData);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_pdfData);
				__args [1] = new JniArgumentValue (dataLength);
				__args [2] = new JniArgumentValue (numberOfColumns);
				__args [3] = new JniArgumentValue (cellWidth);
				__args [4] = new JniArgumentValue (alignment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pdfData);
			}
		}

		static Delegate GetPrintPageModeDataHandler ()
		{
			if (cb_printPageModeData == null)
				cb_printPageModeData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintPageModeData);
			return cb_printPageModeData;
		}

		static void n_PrintPageModeData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintPageModeData ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printPageModeData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printPageModeData", "()V", "GetPrintPageModeDataHandler")]
		public virtual unsafe void PrintPageModeData ()
		{
			// The call carries no arguments, and this class keeps no page data of its own.
			const string __id = "printPageModeData.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetPrintQRCode_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_printQRCode_Ljava_lang_String_IIII == null)
				cb_printQRCode_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_PrintQRCode_Ljava_lang_String_IIII);
			return cb_printQRCode_Ljava_lang_String_IIII;
		}

		static void n_PrintQRCode_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int dataLength, int moduleSize, int ecLevel, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.PrintQRCode (data, dataLength, moduleSize, ecLevel, alignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printQRCode' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("printQRCode", "(Ljava/lang/String;IIII)V", "GetPrintQRCode_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintQRCode (string? data, int dataLength, int moduleSize, int ecLevel, int alignment)
		{
			// This overload has no version. The six-argument form inserts version after
			// dataLength, so moving a call between the two shifts moduleSize, ecLevel and
			// alignment by one place, and since every parameter is int, a misplaced argument still
			// compiles.
			const string __id = "printQRCode.(Ljava/lang/String;IIII)V";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (dataLength);
				__args [2] = new JniArgumentValue (moduleSize);
				__args [3] = new JniArgumentValue (ecLevel);
				__args [4] = new JniArgumentValue (alignment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate GetPrintQRCode_Ljava_lang_String_IIIIIHandler ()
		{
			if (cb_printQRCode_Ljava_lang_String_IIIII == null)
				cb_printQRCode_Ljava_lang_String_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIII_V) n_PrintQRCode_Ljava_lang_String_IIIII);
			return cb_printQRCode_Ljava_lang_String_IIIII;
		}

		static void n_PrintQRCode_Ljava_lang_String_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int dataLength, int version, int moduleSize, int ecLevel, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.PrintQRCode (data, dataLength, version, moduleSize, ecLevel, alignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printQRCode' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("printQRCode", "(Ljava/lang/String;IIIII)V", "GetPrintQRCode_Ljava_lang_String_IIIIIHandler")]
		public virtual unsafe void PrintQRCode (string? data, int dataLength, int version, int moduleSize, int ecLevel, int alignment)
		{
			// The slots are data, dataLength, version, moduleSize, ecLevel, alignment, matching
			// the (Ljava/lang/String;IIIII)V descriptor.
			const string __id = "printQRCode.(Ljava/lang/String;IIIII)V";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (dataLength);
				__args [2] = new JniArgumentValue (version);
				__args [3] = new JniArgumentValue (moduleSize);
				__args [4] = new JniArgumentValue (ecLevel);
				__args [5] = new JniArgumentValue (alignment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate GetPrintString_Ljava_lang_String_Handler ()
		{
			if (cb_printString_Ljava_lang_String_ == null)
				cb_printString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrintString_Ljava_lang_String_);
			return cb_printString_Ljava_lang_String_;
		}

		static void n_PrintString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.PrintString (data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("printString", "(Ljava/lang/String;)V", "GetPrintString_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintString (string? data)
		{
			// PrintString and PrintNormal have the same signature and marshalling. They differ
			// only in the Java method named by __id.
			const string __id = "printString.(Ljava/lang/String;)V";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate GetPrintStringViscii_Ljava_lang_String_Handler ()
		{
			if (cb_printStringViscii_Ljava_lang_String_ == null)
				cb_printStringViscii_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintStringViscii_Ljava_lang_String_);
			return cb_printStringViscii_Ljava_lang_String_;
		}

		static int n_PrintStringViscii_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			int __result = __this.PrintStringViscii (data);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printStringViscii' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("printStringViscii", "(Ljava/lang/String;)I", "GetPrintStringViscii_Ljava_lang_String_Handler")]
		public virtual unsafe int PrintStringViscii (string? data)
		{
			// Same as PrintString but returns Java's int. The local reference is released in the
			// finally.
			const string __id = "printStringViscii.(Ljava/lang/String;)I";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate GetPrintText_Ljava_lang_String_IIIHandler ()
		{
			if (cb_printText_Ljava_lang_String_III == null)
				cb_printText_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_PrintText_Ljava_lang_String_III);
			return cb_printText_Ljava_lang_String_III;
		}

		/// <summary>
		/// Parameters arrive in Java order (data, alignment, attribute, textSize) and are forwarded
		/// in that order.
		/// </summary>
		static void n_PrintText_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int alignment, int attribute, int textSize)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.PrintText (data, alignment, attribute, textSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printText' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("printText", "(Ljava/lang/String;III)V", "GetPrintText_Ljava_lang_String_IIIHandler")]
		public virtual unsafe void PrintText (string? data, int alignment, int attribute, int textSize)
		{
			// The order is data, alignment, attribute, textSize, while SetText takes textSize
			// before attribute. Both are ints, so reversing them compiles silently.
			const string __id = "printText.(Ljava/lang/String;III)V";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (alignment);
				__args [2] = new JniArgumentValue (attribute);
				__args [3] = new JniArgumentValue (textSize);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate GetPrintWidth_IIHandler ()
		{
			if (cb_printWidth_II == null)
				cb_printWidth_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_PrintWidth_II);
			return cb_printWidth_II;
		}

		static void n_PrintWidth_II (IntPtr jnienv, IntPtr native__this, int iWidth, int iUnit)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintWidth (iWidth, iUnit);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printWidth' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("printWidth", "(II)V", "GetPrintWidth_IIHandler")]
		public virtual unsafe void PrintWidth (int iWidth, int iUnit)
		{
			// Both ints go to Java untouched. iUnit is not interpreted or checked here.
			const string __id = "printWidth.(II)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (iWidth);
			__args [1] = new JniArgumentValue (iUnit);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetPrinterCheckHandler ()
		{
			if (cb_printerCheck == null)
				cb_printerCheck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterCheck);
			return cb_printerCheck;
		}

		static int n_PrinterCheck (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterCheck ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerCheck' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printerCheck", "()I", "GetPrinterCheckHandler")]
		public virtual unsafe int PrinterCheck ()
		{
			// The three printerCheck overloads add a timeout and then a bCheckResult flag, and
			// each returns Java's int unchanged. Each call blocks the calling thread until Java
			// returns, so calling it from the UI thread holds that thread for the whole call.
			const string __id = "printerCheck.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetPrinterCheck_IHandler ()
		{
			if (cb_printerCheck_I == null)
				cb_printerCheck_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_PrinterCheck_I);
			return cb_printerCheck_I;
		}

		static int n_PrinterCheck_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterCheck (timeout);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerCheck' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printerCheck", "(I)I", "GetPrinterCheck_IHandler")]
		public virtual unsafe int PrinterCheck (int timeout)
		{
			// timeout is an int passed as given. This class applies no default and no upper bound.
			const string __id = "printerCheck.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetPrinterCheck_IZHandler ()
		{
			if (cb_printerCheck_IZ == null)
				cb_printerCheck_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_PrinterCheck_IZ);
			return cb_printerCheck_IZ;
		}

		static int n_PrinterCheck_IZ (IntPtr jnienv, IntPtr native__this, int timeout, bool bCheckResult)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterCheck (timeout, bCheckResult);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerCheck' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("printerCheck", "(IZ)I", "GetPrinterCheck_IZHandler")]
		public virtual unsafe int PrinterCheck (int timeout, bool bCheckResult)
		{
			const string __id = "printerCheck.(IZ)I";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (timeout);
			__args [1] = new JniArgumentValue (bCheckResult);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetPrinterResultsHandler ()
		{
			if (cb_printerResults == null)
				cb_printerResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterResults);
			return cb_printerResults;
		}

		static int n_PrinterResults (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterResults ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerResults' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printerResults", "()I", "GetPrinterResultsHandler")]
		public virtual unsafe int PrinterResults ()
		{
			// Like PrinterCheck, printerResults has one overload without a timeout and one with
			// it. Results pass through unchanged.
			const string __id = "printerResults.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetPrinterResults_IHandler ()
		{
			if (cb_printerResults_I == null)
				cb_printerResults_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_PrinterResults_I);
			return cb_printerResults_I;
		}

		static int n_PrinterResults_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterResults (timeout);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerResults' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printerResults", "(I)I", "GetPrinterResults_IHandler")]
		public virtual unsafe int PrinterResults (int timeout)
		{
			const string __id = "printerResults.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetPrinterStatusHandler ()
		{
			if (cb_printerStatus == null)
				cb_printerStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterStatus);
			return cb_printerStatus;
		}

		static int n_PrinterStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterStatus ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerStatus' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printerStatus", "()I", "GetPrinterStatusHandler")]
		public virtual unsafe int PrinterStatus ()
		{
			// PrinterStatus, PrinterSts and Status are three separate Java methods, each returning
			// an int. This class does not relate their values to one another.
			const string __id = "printerStatus.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetPrinterStsHandler ()
		{
			if (cb_printerSts == null)
				cb_printerSts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterSts);
			return cb_printerSts;
		}

		static int n_PrinterSts (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrinterSts ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='printerSts' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printerSts", "()I", "GetPrinterStsHandler")]
		public virtual unsafe int PrinterSts ()
		{
			const string __id = "printerSts.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetReceiveByte_arrayBHandler ()
		{
			if (cb_receiveByte_arrayB == null)
				cb_receiveByte_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReceiveByte_arrayB);
			return cb_receiveByte_arrayB;
		}

		static int n_ReceiveByte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBuffer)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's buffer is copied into a managed array for the override. After the override
			// returns, the copy is written back, which is how bytes placed in dataBuffer reach the
			// Java caller.
			byte[]? dataBuffer = (byte[]?) JNIEnv.GetArray (native_dataBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __result = __this.ReceiveByte (dataBuffer);
			if (dataBuffer != null) {
				JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
			}
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='receiveByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("receiveByte", "([B)I", "GetReceiveByte_arrayBHandler")]
		public virtual unsafe int ReceiveByte (byte[]? dataBuffer)
		{
			// Copies dataBuffer into a new Java array, which Java fills; the finally copies it
			// back in full, so the caller reads the received bytes from its own array. The length
			// never changes: a 256-byte buffer stays 256 bytes whatever int comes back.
			const string __id = "receiveByte.([B)I";
			IntPtr native_dataBuffer = JNIEnv.NewArray (dataBuffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataBuffer);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (dataBuffer != null) {
					JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
					JNIEnv.DeleteLocalRef (native_dataBuffer);
				}
				global::System.GC.KeepAlive (dataBuffer);
			}
		}

		static Delegate GetSendByte_arrayBHandler ()
		{
			if (cb_sendByte_arrayB == null)
				cb_sendByte_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendByte_arrayB);
			return cb_sendByte_arrayB;
		}

		static void n_SendByte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBuffer)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? dataBuffer = (byte[]?) JNIEnv.GetArray (native_dataBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendByte (dataBuffer);
			if (dataBuffer != null) {
				JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='sendByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("sendByte", "([B)V", "GetSendByte_arrayBHandler")]
		public virtual unsafe void SendByte (byte[]? dataBuffer)
		{
			// Although sendByte returns nothing, the finally copies the Java array back into
			// dataBuffer. Any change Java makes to the buffer is therefore visible to the caller.
			const string __id = "sendByte.([B)V";
			IntPtr native_dataBuffer = JNIEnv.NewArray (dataBuffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (dataBuffer != null) {
					JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
					JNIEnv.DeleteLocalRef (native_dataBuffer);
				}
				global::System.GC.KeepAlive (dataBuffer);
			}
		}

		static Delegate GetSetAbsoluteHorizontal_IHandler ()
		{
			if (cb_setAbsoluteHorizontal_I == null)
				cb_setAbsoluteHorizontal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAbsoluteHorizontal_I);
			return cb_setAbsoluteHorizontal_I;
		}

		static void n_SetAbsoluteHorizontal_I (IntPtr jnienv, IntPtr native__this, int absolutePosition)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAbsoluteHorizontal (absolutePosition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setAbsoluteHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAbsoluteHorizontal", "(I)V", "GetSetAbsoluteHorizontal_IHandler")]
		public virtual unsafe void SetAbsoluteHorizontal (int absolutePosition)
		{
			// The absolute and relative position setters are separate calls. None of them reads a
			// position back, and each int goes to Java as given.
			const string __id = "setAbsoluteHorizontal.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (absolutePosition);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetAbsoluteVertical_IHandler ()
		{
			if (cb_setAbsoluteVertical_I == null)
				cb_setAbsoluteVertical_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAbsoluteVertical_I);
			return cb_setAbsoluteVertical_I;
		}

		static void n_SetAbsoluteVertical_I (IntPtr jnienv, IntPtr native__this, int absolutePosition)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAbsoluteVertical (absolutePosition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setAbsoluteVertical' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAbsoluteVertical", "(I)V", "GetSetAbsoluteVertical_IHandler")]
		public virtual unsafe void SetAbsoluteVertical (int absolutePosition)
		{
			const string __id = "setAbsoluteVertical.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (absolutePosition);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetAlignment_IHandler ()
		{
			if (cb_setAlignment_I == null)
				cb_setAlignment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAlignment_I);
			return cb_setAlignment_I;
		}

		static void n_SetAlignment_I (IntPtr jnienv, IntPtr native__this, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAlignment (alignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setAlignment' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAlignment", "(I)V", "GetSetAlignment_IHandler")]
		public virtual unsafe void SetAlignment (int alignment)
		{
			// Sets alignment in a standalone call. Methods such as PrintText and PrintBarCode also
			// take their own alignment argument.
			const string __id = "setAlignment.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (alignment);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetAsync_ZHandler ()
		{
			if (cb_setAsync_Z == null)
				cb_setAsync_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAsync_Z);
			return cb_setAsync_Z;
		}

		static void n_SetAsync_Z (IntPtr jnienv, IntPtr native__this, bool asyncMode)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAsync (asyncMode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setAsync' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAsync", "(Z)V", "GetSetAsync_ZHandler")]
		public virtual unsafe void SetAsync (bool asyncMode)
		{
			// Only forwards the flag. Every call on this class still waits for its Java method to
			// return, whatever this mode is set to.
			const string __id = "setAsync.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (asyncMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetBypass_ZHandler ()
		{
			if (cb_setBypass_Z == null)
				cb_setBypass_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetBypass_Z);
			return cb_setBypass_Z;
		}

		static int n_SetBypass_Z (IntPtr jnienv, IntPtr native__this, bool bBypassMode)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetBypass (bBypassMode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setBypass' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setBypass", "(Z)I", "GetSetBypass_ZHandler")]
		public virtual unsafe int SetBypass (bool bBypassMode)
		{
			// Returns Java's int. The chosen mode is not stored on this side.
			const string __id = "setBypass.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bBypassMode);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetSetCharSet_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSet_Ljava_lang_String_ == null)
				cb_setCharSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharSet_Ljava_lang_String_);
			return cb_setCharSet_Ljava_lang_String_;
		}

		static void n_SetCharSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charSet)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? charSet = JNIEnv.GetString (native_charSet, JniHandleOwnership.DoNotTransfer);
			__this.SetCharSet (charSet);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setCharSet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCharSet", "(Ljava/lang/String;)V", "GetSetCharSet_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCharSet (string? charSet)
		{
			// Sends the name as a Java string and returns nothing. The (string, int) overload also
			// sends a codepage and returns an int.
			const string __id = "setCharSet.(Ljava/lang/String;)V";
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charSet);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

		/// <summary>
		/// The two setCharSet overloads need separate slots because their descriptors differ in
		/// both parameters and return type.
		/// </summary>
		static Delegate GetSetCharSet_Ljava_lang_String_IHandler ()
		{
			if (cb_setCharSet_Ljava_lang_String_I == null)
				cb_setCharSet_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_SetCharSet_Ljava_lang_String_I);
			return cb_setCharSet_Ljava_lang_String_I;
		}

		static int n_SetCharSet_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_charSet, int iCodepage)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? charSet = JNIEnv.GetString (native_charSet, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSet (charSet, iCodepage);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setCharSet' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCharSet", "(Ljava/lang/String;I)I", "GetSetCharSet_Ljava_lang_String_IHandler")]
		public virtual unsafe int SetCharSet (string? charSet, int iCodepage)
		{
			// The name goes in slot 0 and iCodepage in slot 1. The string's local reference is
			// freed in the finally.
			const string __id = "setCharSet.(Ljava/lang/String;I)I";
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_charSet);
				__args [1] = new JniArgumentValue (iCodepage);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

		static Delegate GetSetCodepage_IHandler ()
		{
			if (cb_setCodepage_I == null)
				cb_setCodepage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetCodepage_I);
			return cb_setCodepage_I;
		}

		static int n_SetCodepage_I (IntPtr jnienv, IntPtr native__this, int iCodepage)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetCodepage (iCodepage);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setCodepage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCodepage", "(I)I", "GetSetCodepage_IHandler")]
		public virtual unsafe int SetCodepage (int iCodepage)
		{
			// iCodepage goes as a plain int. SetCharSet(string, int) sends a value of the same
			// kind together with a name.
			const string __id = "setCodepage.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (iCodepage);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetSetDPI_IHandler ()
		{
			if (cb_setDPI_I == null)
				cb_setDPI_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDPI_I);
			return cb_setDPI_I;
		}

		static void n_SetDPI_I (IntPtr jnienv, IntPtr native__this, int dpi)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDPI (dpi);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setDPI' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDPI", "(I)V", "GetSetDPI_IHandler")]
		public virtual unsafe void SetDPI (int dpi)
		{
			// dpi is passed as given, and this class keeps no copy, so later calls on the C# side
			// cannot read it back.
			const string __id = "setDPI.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dpi);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetPageMode_ZHandler ()
		{
			if (cb_setPageMode_Z == null)
				cb_setPageMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPageMode_Z);
			return cb_setPageMode_Z;
		}

		static void n_SetPageMode_Z (IntPtr jnienv, IntPtr native__this, bool pagemode)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPageMode (pagemode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setPageMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setPageMode", "(Z)V", "GetSetPageMode_ZHandler")]
		public virtual unsafe void SetPageMode (bool pagemode)
		{
			// Sends the flag only. See ClearPageModeData for how the page-mode calls relate.
			const string __id = "setPageMode.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pagemode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetPrintDirection_IHandler ()
		{
			if (cb_setPrintDirection_I == null)
				cb_setPrintDirection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrintDirection_I);
			return cb_setPrintDirection_I;
		}

		static void n_SetPrintDirection_I (IntPtr jnienv, IntPtr native__this, int direction)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintDirection (direction);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setPrintDirection' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setPrintDirection", "(I)V", "GetSetPrintDirection_IHandler")]
		public virtual unsafe void SetPrintDirection (int direction)
		{
			const string __id = "setPrintDirection.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (direction);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::System.Obsolete]
		static Delegate GetSetPrintingArea_IHandler ()
		{
			if (cb_setPrintingArea_I == null)
				cb_setPrintingArea_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrintingArea_I);
			return cb_setPrintingArea_I;
		}

		/// <summary>
		/// Marked obsolete, together with its handler, so that calling the obsolete one-argument
		/// SetPrintingArea raises no compiler warning.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetPrintingArea_I (IntPtr jnienv, IntPtr native__this, int pageHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintingArea (pageHeight);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setPrintingArea' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setPrintingArea", "(I)V", "GetSetPrintingArea_IHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void SetPrintingArea (int pageHeight)
		{
			// Only the page height is sent. The two-argument overload, which is not obsolete,
			// takes width first and height second.
			const string __id = "setPrintingArea.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pageHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetPrintingArea_IIHandler ()
		{
			if (cb_setPrintingArea_II == null)
				cb_setPrintingArea_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPrintingArea_II);
			return cb_setPrintingArea_II;
		}

		static void n_SetPrintingArea_II (IntPtr jnienv, IntPtr native__this, int pageWidth, int pageHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintingArea (pageWidth, pageHeight);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setPrintingArea' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setPrintingArea", "(II)V", "GetSetPrintingArea_IIHandler")]
		public virtual unsafe void SetPrintingArea (int pageWidth, int pageHeight)
		{
			// pageWidth goes in slot 0 and pageHeight in slot 1, matching the (II)V descriptor.
			const string __id = "setPrintingArea.(II)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (pageWidth);
			__args [1] = new JniArgumentValue (pageHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetReadSizePosition_IZHandler ()
		{
			if (cb_setReadSizePosition_IZ == null)
				cb_setReadSizePosition_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_SetReadSizePosition_IZ);
			return cb_setReadSizePosition_IZ;
		}

		static int n_SetReadSizePosition_IZ (IntPtr jnienv, IntPtr native__this, int iPosition, bool bTwoBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetReadSizePosition (iPosition, bTwoBytes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setReadSizePosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setReadSizePosition", "(IZ)I", "GetSetReadSizePosition_IZHandler")]
		public virtual unsafe int SetReadSizePosition (int iPosition, bool bTwoBytes)
		{
			const string __id = "setReadSizePosition.(IZ)I";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (iPosition);
			__args [1] = new JniArgumentValue (bTwoBytes);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetSetRelativeHorizontal_IHandler ()
		{
			if (cb_setRelativeHorizontal_I == null)
				cb_setRelativeHorizontal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRelativeHorizontal_I);
			return cb_setRelativeHorizontal_I;
		}

		static void n_SetRelativeHorizontal_I (IntPtr jnienv, IntPtr native__this, int relativePosition)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRelativeHorizontal (relativePosition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setRelativeHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setRelativeHorizontal", "(I)V", "GetSetRelativeHorizontal_IHandler")]
		public virtual unsafe void SetRelativeHorizontal (int relativePosition)
		{
			const string __id = "setRelativeHorizontal.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (relativePosition);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetRelativeVertical_IHandler ()
		{
			if (cb_setRelativeVertical_I == null)
				cb_setRelativeVertical_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRelativeVertical_I);
			return cb_setRelativeVertical_I;
		}

		static void n_SetRelativeVertical_I (IntPtr jnienv, IntPtr native__this, int relativePosition)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRelativeVertical (relativePosition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setRelativeVertical' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setRelativeVertical", "(I)V", "GetSetRelativeVertical_IHandler")]
		public virtual unsafe void SetRelativeVertical (int relativePosition)
		{
			const string __id = "setRelativeVertical.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (relativePosition);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetText_IIHandler ()
		{
			if (cb_setText_II == null)
				cb_setText_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetText_II);
			return cb_setText_II;
		}

		/// <summary>
		/// Forwards textSize then attribute, matching the (II)V order of setText.
		/// </summary>
		static void n_SetText_II (IntPtr jnienv, IntPtr native__this, int textSize, int attribute)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetText (textSize, attribute);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setText' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setText", "(II)V", "GetSetText_IIHandler")]
		public virtual unsafe void SetText (int textSize, int attribute)
		{
			// textSize comes before attribute here, the reverse of PrintText, which takes
			// attribute before textSize.
			const string __id = "setText.(II)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (textSize);
			__args [1] = new JniArgumentValue (attribute);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetUTF8Mode_Ljava_lang_String_Handler ()
		{
			if (cb_setUTF8Mode_Ljava_lang_String_ == null)
				cb_setUTF8Mode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUTF8Mode_Ljava_lang_String_);
			return cb_setUTF8Mode_Ljava_lang_String_;
		}

		static void n_SetUTF8Mode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charSet)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? charSet = JNIEnv.GetString (native_charSet, JniHandleOwnership.DoNotTransfer);
			__this.SetUTF8Mode (charSet);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setUTF8Mode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setUTF8Mode", "(Ljava/lang/String;)V", "GetSetUTF8Mode_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUTF8Mode (string? charSet)
		{
			// Sends charSet as a Java string and releases its local reference in the finally, as
			// SetCharSet does.
			const string __id = "setUTF8Mode.(Ljava/lang/String;)V";
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charSet);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

		static Delegate GetSetWeb_IHandler ()
		{
			if (cb_setWeb_I == null)
				cb_setWeb_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWeb_I);
			return cb_setWeb_I;
		}

		static void n_SetWeb_I (IntPtr jnienv, IntPtr native__this, int iWeb)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWeb (iWeb);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='setWeb' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setWeb", "(I)V", "GetSetWeb_IHandler")]
		public virtual unsafe void SetWeb (int iWeb)
		{
			// iWeb goes to Java as a plain int and is not interpreted here.
			const string __id = "setWeb.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (iWeb);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetStatusHandler ()
		{
			if (cb_status == null)
				cb_status = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Status);
			return cb_status;
		}

		/// <summary>
		/// Follows the same shape as every other callback: borrow the Java this, call the virtual
		/// member, return its result.
		/// </summary>
		static int n_Status (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Printer.ESCPOSPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Status ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='ESCPOSPrinter']/method[@name='status' and count(parameter)=0]"
		[global::Android.Runtime.Register ("status", "()I", "GetStatusHandler")]
		public virtual unsafe int Status ()
		{
			// A no-argument call that returns Java's int unchanged and reads fresh from Java each
			// time.
			const string __id = "status.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}
}
