/*
 * Lets C# code drive a Java printer object over JNI: it lays out text, barcodes, lines, boxes and
 * images, and it sends or receives raw bytes. Each public member packs its arguments into a
 * JniArgumentValue buffer and turns strings and arrays into Java local references. It then calls
 * the Java method named by a "name.signature" key through the shared _members table and frees
 * those references in a finally block. Calls also run the other way, from Java into C#, through
 * the static n_ methods. When a managed subclass overrides a member, Java calls the matching n_
 * entry, which wraps the raw handles and dispatches to the override. The Get...Handler methods
 * build those entry delegates on first use and cache them in the cb_ fields.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']"
	[Register ("com/sewoo/jpos/printer/EPLPrinter", DoNotGenerateAcw=true)]
	public class EPLPrinter : global::Java.Lang.Object {
		/// <summary>
		/// Each field caches the delegate for one Java-to-managed entry point. Its Get...Handler
		/// method creates the delegate on first request and reuses it afterwards, so null means it
		/// has not been requested yet. The suffix after the Java method name encodes the JNI
		/// parameter list, so overloads get separate fields. For example, _I is one int, _IZ is an
		/// int plus a boolean, and arrayB is a byte array.
		/// </summary>
		static Delegate cb_getModel;
		static Delegate cb_endPage_I;
		static Delegate cb_endPage_IZ;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII;
		static Delegate cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
		static Delegate cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
		static Delegate cb_printAndroidFont_IILjava_lang_String_II;
		static Delegate cb_printAndroidFont_Ljava_lang_String_IIII;
		static Delegate cb_printBarCode_IIILjava_lang_String_IIIILjava_lang_String_;
		static Delegate cb_printBitmap_Landroid_graphics_Bitmap_II;
		static Delegate cb_printBitmap_Ljava_lang_String_II;
		static Delegate cb_printBox_IIIII;
		static Delegate cb_printDataMatrix_IIIILjava_lang_String_;
		static Delegate cb_printDeviceFont_IIIIIIILjava_lang_String_;
		static Delegate cb_printDiagonalLine_IIIII;
		static Delegate cb_printGS1_IIIIIIIILjava_lang_String_;
		static Delegate cb_printGS1_IIIIIIILjava_lang_String_;
		static Delegate cb_printGraphicC_IIIIarrayB;
		static Delegate cb_printLine_IIII;
		static Delegate cb_printPDF417_IIIIIILjava_lang_String_;
		static Delegate cb_printQRCode_IIIIILjava_lang_String_;
		static Delegate cb_receiveByte_arrayB;
		static Delegate cb_sendByte_arrayB;
		static Delegate cb_setCharSet_Ljava_lang_String_;
		static Delegate cb_setupPrinter_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_III;
		static Delegate cb_write_arrayB;
		static Delegate cb_write_Ljava_lang_String_;
		/// <summary>
		/// Raw JNI class handle for this Java class, taken from the shared _members table. "new"
		/// hides the base member of the same name, so code that reaches it through this type gets
		/// this class rather than the base Java object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the member table for this type. Returning the single static
		/// _members means that every instance resolves and caches method IDs in one shared place,
		/// rather than per object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this wrapper's own Java class and managed type.
		/// The runtime compares an instance's real type with them. An exact EPLPrinter gets a
		/// normal virtual Java call. A managed subclass gets a non-virtual call to this class's
		/// Java method, so a base call from inside an override reaches the Java code instead of
		/// looping back into the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is typeof(EPLPrinter). A subclass therefore
		/// still reports this class as the threshold it is compared against.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object. The handle is adopted as
		/// given, with ownership decided by transfer, and no Java constructor runs.
		/// </summary>
		protected EPLPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor, "()V" in JNI form.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe EPLPrinter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java peer was attached before this body runs, for
			// example when Java itself constructed the object. Returning here avoids creating a
			// second Java instance for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than a fixed type lets a managed subclass get an instance
			// of its own Java counterpart class, so Java calls on it can reach that subclass's
			// overrides. StartCreateInstance only allocates the object; the Java constructor runs
			// later.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef gives the local reference to this wrapper, which keeps its own
			// lasting reference to the object. __r must not be deleted by this code afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is stored. Any call the constructor
			// makes back into an overridden member therefore already finds this managed object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Creates the Java object bound to a device connection, passed as its single constructor
		/// argument.
		/// </summary>
		[Register (".ctor", "(Lcom/sewoo/port/android/DeviceConnection;)V", "")]
		public unsafe EPLPrinter (global::Com.Sewoo.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is sent as a zero handle, which Java receives as null. The
				// cast to Java.Lang.Object expects the IDeviceConnection instance to be a
				// Java-backed object so that it has a Handle.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/sewoo/port/android/DeviceConnection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/sewoo/port/android/DeviceConnection;)V", this, __args);
			} finally {
				// Keeps the connection wrapper reachable until the Java constructor has returned.
				// Otherwise the collector could finalize it and release the handle that __args
				// still points at.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Creates the Java object with a character set name given as a string.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe EPLPrinter (string? charset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a new Java string local reference, and a null
			// charset becomes a Java null. The reference is created before the try block, so the
			// finally block always has a value to delete.
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charset);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Local references use a limited per-thread JNI table, so this one is deleted
				// whether the constructor returned or threw.
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

		/// <summary>
		/// Combines the two forms above. The charset string comes first and the connection second,
		/// matching the parameter order of the JNI signature that the Java constructor is looked up
		/// by.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", "")]
		public unsafe EPLPrinter (string? charset, global::Com.Sewoo.Port.Android.IDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_charset);
				// Same null rule as the connection-only constructor: no connection becomes a zero
				// handle in the second slot.
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", this, __args);
			} finally {
				// Both cleanups run on every outcome. The string's local reference is freed, and
				// the connection wrapper is kept alive up to this point.
				JNIEnv.DeleteLocalRef (native_charset);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Returns the delegate Java binds to getModel for managed subclasses. The Register
		/// attribute on Model names this method by string, so renaming it breaks that binding.
		/// </summary>
		static Delegate GetGetModelHandler ()
		{
			// Created once and then reused. JNINativeWrapper wraps n_GetModel so that a managed
			// exception is handled at the JNI boundary instead of escaping into Java raw. The Func
			// type arguments mirror the native call: JNI environment pointer, Java this, and an
			// int result.
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Entry point Java calls when getModel runs on an object whose managed class overrides
		/// Model. It returns the override's value to Java.
		/// </summary>
		static int n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this handle. DoNotTransfer leaves the JNI-owned
			// local reference untouched. The "!" marks the result as non-null because Java routes
			// here only for objects that already have a managed peer.
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Model;
		}

		/// <summary>
		/// Model number reported by the Java object. It is virtual, so a subclass can override it
		/// and Java callers reach that override through n_GetModel.
		/// </summary>
		public virtual unsafe int Model {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='getModel' and count(parameter)=0]"
			[Register ("getModel", "()I", "GetGetModelHandler")]
			get {
				// The key joins the Java method name with its JNI signature, "()I", meaning no
				// parameters and an int result. _members resolves and caches the method ID from
				// this string.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getModel.()I", this, null);
			}
		}

		/// <summary>
		/// Handler for the one-argument endPage, cached the same lazy way as every other handler
		/// here.
		/// </summary>
		static Delegate GetEndPage_IHandler ()
		{
			if (cb_endPage_I == null)
				cb_endPage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_EndPage_I);
			return cb_endPage_I;
		}

		/// <summary>
		/// Java-side entry for endPage(int). The copy count arrives unchanged because a JNI int and
		/// a C# int are both 32-bit.
		/// </summary>
		static int n_EndPage_I (IntPtr jnienv, IntPtr native__this, int nCopy)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndPage (nCopy);
		}

		/// <summary>
		/// Ends the current page with a copy count and returns the Java int result as is. The
		/// argument sits in a one-slot stack buffer that lasts only for this call, so nothing needs
		/// freeing.
		/// </summary>
		[Register ("endPage", "(I)I", "GetEndPage_IHandler")]
		public virtual unsafe int EndPage (int nCopy)
		{
			const string __id = "endPage.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nCopy);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for the two-argument endPage. It has its own cache field because the
		/// int-and-boolean signature is a different Java method from endPage(int).
		/// </summary>
		static Delegate GetEndPage_IZHandler ()
		{
			if (cb_endPage_IZ == null)
				cb_endPage_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, int>) n_EndPage_IZ);
			return cb_endPage_IZ;
		}

		/// <summary>
		/// bResult arrives already converted from a JNI boolean to a C# bool before being passed to
		/// the override.
		/// </summary>
		static int n_EndPage_IZ (IntPtr jnienv, IntPtr native__this, int nCopy, bool bResult)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndPage (nCopy, bResult);
		}

		/// <summary>
		/// Overload with an extra boolean. "(IZ)I" means an int and a boolean in, an int out, so
		/// nCopy must be slot 0 and bResult slot 1.
		/// </summary>
		[Register ("endPage", "(IZ)I", "GetEndPage_IZHandler")]
		public virtual unsafe int EndPage (int nCopy, bool bResult)
		{
			const string __id = "endPage.(IZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nCopy);
			__args [1] = new JniArgumentValue (bResult);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for the printAndroidFont overload that takes a Typeface, three style flags, text
		/// and four ints. It is built as an Action rather than a Func because that Java method
		/// returns void.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, bool, IntPtr, int, int, int, int>) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII;
		}

		/// <summary>
		/// Converts each raw handle to a managed value before dispatch. The Typeface handle becomes
		/// a wrapper, or null for a Java null, and the text handle becomes a C# string.
		/// </summary>
		static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual overload, so a managed override runs when one exists.
			__this.PrintAndroidFont (typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize, printY, alignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=9 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZZLjava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, bool isUnderline, string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			// Draws text with an Android Typeface and bold, italic and underline flags, followed
			// by width, text size, vertical position and alignment. The signature reads as
			// Typeface, three booleans, String, four ints and a void result, which fills slots 0
			// to 8.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZZLjava/lang/String;IIII)V";
			// The text is converted before the try block so the finally block always has a
			// reference to delete. A null text goes across as a Java null.
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null typeface is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				__args [3] = new JniArgumentValue (isUnderline);
				__args [4] = new JniArgumentValue (native_textString);
				__args [5] = new JniArgumentValue (widthDots);
				__args [6] = new JniArgumentValue (textSize);
				__args [7] = new JniArgumentValue (printY);
				__args [8] = new JniArgumentValue (alignment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				// KeepAlive stops the typeface wrapper being collected while its raw handle is
				// still in use by the call above.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the variant without the underline flag. It needs its own field because Java
		/// treats it as a separate overload.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, int, int, int, int>) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII;
		}

		static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			// Passes the values on in the same order the Java signature lists them, with the
			// underline flag absent.
			__this.PrintAndroidFont (typeface, isBold, isItalic, textString, widthDots, textSize, printY, alignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZLjava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			// Same as the nine-argument void form without underline: Typeface, two booleans,
			// String, four ints. The text moves to slot 3 and the ints to slots 4 to 7.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZLjava/lang/String;IIII)V";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (isItalic);
				__args [3] = new JniArgumentValue (native_textString);
				__args [4] = new JniArgumentValue (widthDots);
				__args [5] = new JniArgumentValue (textSize);
				__args [6] = new JniArgumentValue (printY);
				__args [7] = new JniArgumentValue (alignment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the variant that carries only a bold flag.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, int, int, int, int>) n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII);
			return cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII;
		}

		static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			__this.PrintAndroidFont (typeface, isBold, textString, widthDots, textSize, printY, alignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZLjava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			// Bold-only void form: Typeface, one boolean, String and four ints make seven slots,
			// with the text at index 2.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZLjava/lang/String;IIII)V";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (isBold);
				__args [2] = new JniArgumentValue (native_textString);
				__args [3] = new JniArgumentValue (widthDots);
				__args [4] = new JniArgumentValue (textSize);
				__args [5] = new JniArgumentValue (printY);
				__args [6] = new JniArgumentValue (alignment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the void variant with a Typeface but no style flags.
		/// </summary>
		static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII == null)
				cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int>) n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII);
			return cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII;
		}

		static void n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			__this.PrintAndroidFont (typeface, textString, widthDots, textSize, printY, alignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printAndroidFont", "(Landroid/graphics/Typeface;Ljava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			// Void form with no style flags: Typeface, String and four ints make six slots. Both
			// the string and the typeface still get their finally-block cleanup.
			const string __id = "printAndroidFont.(Landroid/graphics/Typeface;Ljava/lang/String;IIII)V";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (native_textString);
				__args [2] = new JniArgumentValue (widthDots);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (printY);
				__args [5] = new JniArgumentValue (alignment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the positioned overloads that return an int. These put x and y first and
		/// width and text size last. The delegate is a Func because Java expects a value back.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool, bool, bool, IntPtr, int, int, int>) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
		}

		/// <summary>
		/// Parameter order matches the Java signature: x, y, typeface, three flags, text, width,
		/// size. Java receives the override's int result directly.
		/// </summary>
		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, bool isUnderline, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			return __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, bool isUnderline, string? textString, int widthDots, int textSize)
		{
			// Positioned text with all three style flags.
			// "(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I" reads as two ints,
			// Typeface, three booleans, String, two ints and an int result. The value is returned
			// from inside try, and the finally block still runs before the caller gets it.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (isItalic);
				__args [5] = new JniArgumentValue (isUnderline);
				__args [6] = new JniArgumentValue (native_textString);
				__args [7] = new JniArgumentValue (widthDots);
				__args [8] = new JniArgumentValue (textSize);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for positioned text with bold and italic but no underline.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool, bool, IntPtr, int, int, int>) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
		}

		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, bool isItalic, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			return __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, textString, widthDots, textSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, string? textString, int widthDots, int textSize)
		{
			// Two-flag positioned form: eight slots, with the text at index 5 and width and size
			// at 6 and 7.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (isItalic);
				__args [5] = new JniArgumentValue (native_textString);
				__args [6] = new JniArgumentValue (widthDots);
				__args [7] = new JniArgumentValue (textSize);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for positioned text with only a bold flag.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool, IntPtr, int, int, int>) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
		}

		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, bool isBold, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			return __this.PrintAndroidFont (printX, printY, typeface, isBold, textString, widthDots, textSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, string? textString, int widthDots, int textSize)
		{
			// Bold-only positioned form: seven slots, with the text at index 4.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (isBold);
				__args [4] = new JniArgumentValue (native_textString);
				__args [5] = new JniArgumentValue (widthDots);
				__args [6] = new JniArgumentValue (textSize);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for positioned text with a Typeface and no flags.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II == null)
				cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, int, int, int>) n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II);
			return cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
		}

		static int n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_typeface, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			return __this.PrintAndroidFont (printX, printY, typeface, textString, widthDots, textSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printAndroidFont", "(IILandroid/graphics/Typeface;Ljava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, string? textString, int widthDots, int textSize)
		{
			// Flagless positioned form: two ints, Typeface, String, two ints, six slots in all.
			const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;Ljava/lang/String;II)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [3] = new JniArgumentValue (native_textString);
				__args [4] = new JniArgumentValue (widthDots);
				__args [5] = new JniArgumentValue (textSize);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Handler for the positioned overload with no Typeface at all. Its n_ method converts only
		/// the text handle.
		/// </summary>
		static Delegate GetPrintAndroidFont_IILjava_lang_String_IIHandler ()
		{
			if (cb_printAndroidFont_IILjava_lang_String_II == null)
				cb_printAndroidFont_IILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int, int, int>) n_PrintAndroidFont_IILjava_lang_String_II);
			return cb_printAndroidFont_IILjava_lang_String_II;
		}

		static int n_PrintAndroidFont_IILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int printX, int printY, IntPtr native_textString, int widthDots, int textSize)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			return __this.PrintAndroidFont (printX, printY, textString, widthDots, textSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printAndroidFont", "(IILjava/lang/String;II)I", "GetPrintAndroidFont_IILjava_lang_String_IIHandler")]
		public virtual unsafe int PrintAndroidFont (int printX, int printY, string? textString, int widthDots, int textSize)
		{
			// Positioned text without a Typeface: two ints, String, two ints. No KeepAlive is
			// needed because no wrapper's handle is passed, only the new string reference that the
			// finally block frees.
			const string __id = "printAndroidFont.(IILjava/lang/String;II)I";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (printX);
				__args [1] = new JniArgumentValue (printY);
				__args [2] = new JniArgumentValue (native_textString);
				__args [3] = new JniArgumentValue (widthDots);
				__args [4] = new JniArgumentValue (textSize);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
			}
		}

		/// <summary>
		/// Handler for the shortest void overload, which takes text plus four ints.
		/// </summary>
		static Delegate GetPrintAndroidFont_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_printAndroidFont_Ljava_lang_String_IIII == null)
				cb_printAndroidFont_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_PrintAndroidFont_Ljava_lang_String_IIII);
			return cb_printAndroidFont_Ljava_lang_String_IIII;
		}

		static void n_PrintAndroidFont_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_textString, int widthDots, int textSize, int printY, int alignment)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? textString = JNIEnv.GetString (native_textString, JniHandleOwnership.DoNotTransfer);
			__this.PrintAndroidFont (textString, widthDots, textSize, printY, alignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printAndroidFont", "(Ljava/lang/String;IIII)V", "GetPrintAndroidFont_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void PrintAndroidFont (string? textString, int widthDots, int textSize, int printY, int alignment)
		{
			// Void text form with no Typeface. The string comes first, then width, size, vertical
			// position and alignment, which is the void overloads' order rather than the
			// x-and-y-first order of the int-returning ones.
			const string __id = "printAndroidFont.(Ljava/lang/String;IIII)V";
			IntPtr native_textString = JNIEnv.NewString (textString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_textString);
				__args [1] = new JniArgumentValue (widthDots);
				__args [2] = new JniArgumentValue (textSize);
				__args [3] = new JniArgumentValue (printY);
				__args [4] = new JniArgumentValue (alignment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textString);
			}
		}

		/// <summary>
		/// Handler for printBarCode. Its n_ entry converts both the symbology and the data strings
		/// before dispatch.
		/// </summary>
		static Delegate GetPrintBarCode_IIILjava_lang_String_IIIILjava_lang_String_Handler ()
		{
			if (cb_printBarCode_IIILjava_lang_String_IIIILjava_lang_String_ == null)
				cb_printBarCode_IIILjava_lang_String_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr, int, int, int, int, IntPtr, int>) n_PrintBarCode_IIILjava_lang_String_IIIILjava_lang_String_);
			return cb_printBarCode_IIILjava_lang_String_IIIILjava_lang_String_;
		}

		static int n_PrintBarCode_IIILjava_lang_String_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int rotation, IntPtr native_symbology, int NarrowWidth, int WideWidth, int BarHeight, int Readable, IntPtr native_barData)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? symbology = JNIEnv.GetString (native_symbology, JniHandleOwnership.DoNotTransfer);
			string? barData = JNIEnv.GetString (native_barData, JniHandleOwnership.DoNotTransfer);
			// Capitalised parameter names such as NarrowWidth are kept exactly as the method
			// declares them. Order must match the signature because all four middle values are
			// plain ints.
			return __this.PrintBarCode (x, y, rotation, symbology, NarrowWidth, WideWidth, BarHeight, Readable, barData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printBarCode' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='java.lang.String']]"
		[Register ("printBarCode", "(IIILjava/lang/String;IIIILjava/lang/String;)I", "GetPrintBarCode_IIILjava_lang_String_IIIILjava_lang_String_Handler")]
		public virtual unsafe int PrintBarCode (int x, int y, int rotation, string? symbology, int NarrowWidth, int WideWidth, int BarHeight, int Readable, string? barData)
		{
			// Prints a barcode at x and y with a rotation, a symbology string, narrow and wide
			// widths, bar height, a readable int and the data string. Both strings become Java
			// local references before the try block.
			const string __id = "printBarCode.(IIILjava/lang/String;IIIILjava/lang/String;)I";
			IntPtr native_symbology = JNIEnv.NewString (symbology);
			IntPtr native_barData = JNIEnv.NewString (barData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (rotation);
				__args [3] = new JniArgumentValue (native_symbology);
				__args [4] = new JniArgumentValue (NarrowWidth);
				__args [5] = new JniArgumentValue (WideWidth);
				__args [6] = new JniArgumentValue (BarHeight);
				__args [7] = new JniArgumentValue (Readable);
				__args [8] = new JniArgumentValue (native_barData);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Two string references were created, so two are deleted. Each delete runs even if
				// the Java call threw.
				JNIEnv.DeleteLocalRef (native_symbology);
				JNIEnv.DeleteLocalRef (native_barData);
			}
		}

		/// <summary>
		/// Handler for drawing an in-memory Android Bitmap.
		/// </summary>
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_printBitmap_Landroid_graphics_Bitmap_II == null)
				cb_printBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintBitmap_Landroid_graphics_Bitmap_II);
			return cb_printBitmap_Landroid_graphics_Bitmap_II;
		}

		static void n_PrintBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bmp, int printX, int printY)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero bitmap handle from Java yields a null wrapper, which is passed on as is.
			global::Android.Graphics.Bitmap? bmp = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmp, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap (bmp, printX, printY);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("printBitmap", "(Landroid/graphics/Bitmap;II)V", "GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void PrintBitmap (global::Android.Graphics.Bitmap? bmp, int printX, int printY)
		{
			// Sends a Bitmap to draw at x and y with a void result. No string conversion is
			// needed; the bitmap's handle is protected by KeepAlive until the Java call has
			// finished.
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((bmp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
				__args [1] = new JniArgumentValue (printX);
				__args [2] = new JniArgumentValue (printY);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (bmp);
			}
		}

		/// <summary>
		/// Handler for the file-path bitmap overload. Unlike the Bitmap overload, this one returns
		/// an int, so its delegate is a Func.
		/// </summary>
		static Delegate GetPrintBitmap_Ljava_lang_String_IIHandler ()
		{
			if (cb_printBitmap_Ljava_lang_String_II == null)
				cb_printBitmap_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_PrintBitmap_Ljava_lang_String_II);
			return cb_printBitmap_Ljava_lang_String_II;
		}

		static int n_PrintBitmap_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, int printX, int printY)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PrintBitmap (filePath, printX, printY);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("printBitmap", "(Ljava/lang/String;II)I", "GetPrintBitmap_Ljava_lang_String_IIHandler")]
		public virtual unsafe int PrintBitmap (string? filePath, int printX, int printY)
		{
			// Prints an image named by a path string. "(Ljava/lang/String;II)I" means path, x, y
			// and an int result, and the path reference is freed afterwards.
			const string __id = "printBitmap.(Ljava/lang/String;II)I";
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (printX);
				__args [2] = new JniArgumentValue (printY);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Handler for printBox.
		/// </summary>
		static Delegate GetPrintBox_IIIIIHandler ()
		{
			if (cb_printBox_IIIII == null)
				cb_printBox_IIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int>) n_PrintBox_IIIII);
			return cb_printBox_IIIII;
		}

		static int n_PrintBox_IIIII (IntPtr jnienv, IntPtr native__this, int sx, int sy, int ex, int ey, int thick)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Start point, end point and thickness are passed on unchanged as ints.
			return __this.PrintBox (sx, sy, ex, ey, thick);
		}

		[Register ("printBox", "(IIIII)I", "GetPrintBox_IIIIIHandler")]
		public virtual unsafe int PrintBox (int sx, int sy, int ex, int ey, int thick)
		{
			// Draws a box from (sx, sy) to (ex, ey) with the given line thickness. All five
			// arguments are ints, so there are no references to free and no try/finally.
			const string __id = "printBox.(IIIII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (sx);
			__args [1] = new JniArgumentValue (sy);
			__args [2] = new JniArgumentValue (ex);
			__args [3] = new JniArgumentValue (ey);
			__args [4] = new JniArgumentValue (thick);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for printDataMatrix.
		/// </summary>
		static Delegate GetPrintDataMatrix_IIIILjava_lang_String_Handler ()
		{
			if (cb_printDataMatrix_IIIILjava_lang_String_ == null)
				cb_printDataMatrix_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, int>) n_PrintDataMatrix_IIIILjava_lang_String_);
			return cb_printDataMatrix_IIIILjava_lang_String_;
		}

		static int n_PrintDataMatrix_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int rotation, int cellSize, IntPtr native_barData)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? barData = JNIEnv.GetString (native_barData, JniHandleOwnership.DoNotTransfer);
			return __this.PrintDataMatrix (x, y, rotation, cellSize, barData);
		}

		[Register ("printDataMatrix", "(IIIILjava/lang/String;)I", "GetPrintDataMatrix_IIIILjava_lang_String_Handler")]
		public virtual unsafe int PrintDataMatrix (int x, int y, int rotation, int cellSize, string? barData)
		{
			// Data Matrix symbol at x and y with a rotation and a cell size. Only barData needs a
			// Java reference, and the finally block frees it.
			const string __id = "printDataMatrix.(IIIILjava/lang/String;)I";
			IntPtr native_barData = JNIEnv.NewString (barData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (rotation);
				__args [3] = new JniArgumentValue (cellSize);
				__args [4] = new JniArgumentValue (native_barData);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_barData);
			}
		}

		/// <summary>
		/// Handler for printDeviceFont, with its seven ints and one string.
		/// </summary>
		static Delegate GetPrintDeviceFont_IIIIIIILjava_lang_String_Handler ()
		{
			if (cb_printDeviceFont_IIIIIIILjava_lang_String_ == null)
				cb_printDeviceFont_IIIIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr, int>) n_PrintDeviceFont_IIIIIIILjava_lang_String_);
			return cb_printDeviceFont_IIIIIIILjava_lang_String_;
		}

		static int n_PrintDeviceFont_IIIIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int rotation, int fontNumber, int horExpand, int verExpand, int reverse, IntPtr native_data)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			return __this.PrintDeviceFont (x, y, rotation, fontNumber, horExpand, verExpand, reverse, data);
		}

		[Register ("printDeviceFont", "(IIIIIIILjava/lang/String;)I", "GetPrintDeviceFont_IIIIIIILjava_lang_String_Handler")]
		public virtual unsafe int PrintDeviceFont (int x, int y, int rotation, int fontNumber, int horExpand, int verExpand, int reverse, string? data)
		{
			// Prints text in a font chosen by number. The arguments are position, rotation, font
			// number, horizontal and vertical expansion, and reverse as an int, followed by the
			// data. That makes eight slots with the string last.
			const string __id = "printDeviceFont.(IIIIIIILjava/lang/String;)I";
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (rotation);
				__args [3] = new JniArgumentValue (fontNumber);
				__args [4] = new JniArgumentValue (horExpand);
				__args [5] = new JniArgumentValue (verExpand);
				__args [6] = new JniArgumentValue (reverse);
				__args [7] = new JniArgumentValue (native_data);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Handler for printDiagonalLine.
		/// </summary>
		static Delegate GetPrintDiagonalLine_IIIIIHandler ()
		{
			if (cb_printDiagonalLine_IIIII == null)
				cb_printDiagonalLine_IIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int>) n_PrintDiagonalLine_IIIII);
			return cb_printDiagonalLine_IIIII;
		}

		static int n_PrintDiagonalLine_IIIII (IntPtr jnienv, IntPtr native__this, int sx, int sy, int ex, int ey, int thick)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintDiagonalLine (sx, sy, ex, ey, thick);
		}

		[Register ("printDiagonalLine", "(IIIII)I", "GetPrintDiagonalLine_IIIIIHandler")]
		public virtual unsafe int PrintDiagonalLine (int sx, int sy, int ex, int ey, int thick)
		{
			// Same five-int shape as PrintBox (start point, end point, thickness) but a different
			// Java method. Only the __id string tells the two calls apart.
			const string __id = "printDiagonalLine.(IIIII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (sx);
			__args [1] = new JniArgumentValue (sy);
			__args [2] = new JniArgumentValue (ex);
			__args [3] = new JniArgumentValue (ey);
			__args [4] = new JniArgumentValue (thick);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for the printGS1 overload that includes a level argument.
		/// </summary>
		static Delegate GetPrintGS1_IIIIIIIILjava_lang_String_Handler ()
		{
			if (cb_printGS1_IIIIIIIILjava_lang_String_ == null)
				cb_printGS1_IIIIIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, int, int, IntPtr, int>) n_PrintGS1_IIIIIIIILjava_lang_String_);
			return cb_printGS1_IIIIIIIILjava_lang_String_;
		}

		static int n_PrintGS1_IIIIIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int barcodeSymbology, int magnification, int sepHeight, int barHeight, int segment, int level, IntPtr native_barData)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? barData = JNIEnv.GetString (native_barData, JniHandleOwnership.DoNotTransfer);
			// Eight ints and the data string are forwarded in signature order, with level last
			// before the data.
			return __this.PrintGS1 (x, y, barcodeSymbology, magnification, sepHeight, barHeight, segment, level, barData);
		}

		[Register ("printGS1", "(IIIIIIIILjava/lang/String;)I", "GetPrintGS1_IIIIIIIILjava_lang_String_Handler")]
		public virtual unsafe int PrintGS1 (int x, int y, int barcodeSymbology, int magnification, int sepHeight, int barHeight, int segment, int level, string? barData)
		{
			// GS1 symbol with a level: position, symbology, magnification, separator height, bar
			// height, segment and level, then data. That makes nine slots.
			const string __id = "printGS1.(IIIIIIIILjava/lang/String;)I";
			IntPtr native_barData = JNIEnv.NewString (barData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (barcodeSymbology);
				__args [3] = new JniArgumentValue (magnification);
				__args [4] = new JniArgumentValue (sepHeight);
				__args [5] = new JniArgumentValue (barHeight);
				__args [6] = new JniArgumentValue (segment);
				__args [7] = new JniArgumentValue (level);
				__args [8] = new JniArgumentValue (native_barData);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_barData);
			}
		}

		/// <summary>
		/// Handler for the printGS1 overload without level. It has a separate field because its
		/// signature is one int shorter.
		/// </summary>
		static Delegate GetPrintGS1_IIIIIIILjava_lang_String_Handler ()
		{
			if (cb_printGS1_IIIIIIILjava_lang_String_ == null)
				cb_printGS1_IIIIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, int, IntPtr, int>) n_PrintGS1_IIIIIIILjava_lang_String_);
			return cb_printGS1_IIIIIIILjava_lang_String_;
		}

		static int n_PrintGS1_IIIIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int barcodeSymbology, int magnification, int sepHeight, int barHeight, int segment, IntPtr native_barData)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? barData = JNIEnv.GetString (native_barData, JniHandleOwnership.DoNotTransfer);
			return __this.PrintGS1 (x, y, barcodeSymbology, magnification, sepHeight, barHeight, segment, barData);
		}

		[Register ("printGS1", "(IIIIIIILjava/lang/String;)I", "GetPrintGS1_IIIIIIILjava_lang_String_Handler")]
		public virtual unsafe int PrintGS1 (int x, int y, int barcodeSymbology, int magnification, int sepHeight, int barHeight, int segment, string? barData)
		{
			// Same as the nine-argument form without level: eight slots, with the data at index 7.
			const string __id = "printGS1.(IIIIIIILjava/lang/String;)I";
			IntPtr native_barData = JNIEnv.NewString (barData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (barcodeSymbology);
				__args [3] = new JniArgumentValue (magnification);
				__args [4] = new JniArgumentValue (sepHeight);
				__args [5] = new JniArgumentValue (barHeight);
				__args [6] = new JniArgumentValue (segment);
				__args [7] = new JniArgumentValue (native_barData);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_barData);
			}
		}

		/// <summary>
		/// Handler for printGraphicC, which receives a Java byte array.
		/// </summary>
		static Delegate GetPrintGraphicC_IIIIarrayBHandler ()
		{
			if (cb_printGraphicC_IIIIarrayB == null)
				cb_printGraphicC_IIIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_PrintGraphicC_IIIIarrayB);
			return cb_printGraphicC_IIIIarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for printGraphicC. The Java byte array is copied into a new
		/// managed byte[] before the override sees it.
		/// </summary>
		static void n_PrintGraphicC_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int bytesWidth, int dotHeight, int printX, int printY, IntPtr native_bitmap)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bitmap = (byte[]?) JNIEnv.GetArray (native_bitmap, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PrintGraphicC (bytesWidth, dotHeight, printX, printY, bitmap);
			// After the override runs, its changes to the managed copy are written back into the
			// Java array, so the Java caller sees them. A null array skips the copy.
			if (bitmap != null)
				JNIEnv.CopyArray (bitmap, native_bitmap);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='printGraphicC' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[Register ("printGraphicC", "(IIII[B)V", "GetPrintGraphicC_IIIIarrayBHandler")]
		protected virtual unsafe void PrintGraphicC (int bytesWidth, int dotHeight, int printX, int printY, byte[]? bitmap)
		{
			// Sends raw image bytes: bytes per row, dot height, x, y, then the buffer. It is
			// protected, so only this class and subclasses can call or override it.
			const string __id = "printGraphicC.(IIII[B)V";
			// NewArray copies the managed bytes into a new Java byte array, so the Java method
			// works on that copy rather than on the caller's array.
			IntPtr native_bitmap = JNIEnv.NewArray (bitmap);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (bytesWidth);
				__args [1] = new JniArgumentValue (dotHeight);
				__args [2] = new JniArgumentValue (printX);
				__args [3] = new JniArgumentValue (printY);
				__args [4] = new JniArgumentValue (native_bitmap);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and delete run only for a non-null array. Copying back makes any
				// change the Java method made to its array appear in the caller's byte[]. The copy
				// happens before the delete because the Java array must still exist to be read.
				if (bitmap != null) {
					JNIEnv.CopyArray (native_bitmap, bitmap);
					JNIEnv.DeleteLocalRef (native_bitmap);
				}

				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Handler for printLine.
		/// </summary>
		static Delegate GetPrintLine_IIIIHandler ()
		{
			if (cb_printLine_IIII == null)
				cb_printLine_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int>) n_PrintLine_IIII);
			return cb_printLine_IIII;
		}

		static int n_PrintLine_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int horSize, int verSize)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintLine (x, y, horSize, verSize);
		}

		[Register ("printLine", "(IIII)I", "GetPrintLine_IIIIHandler")]
		public virtual unsafe int PrintLine (int x, int y, int horSize, int verSize)
		{
			// Line at x and y with a horizontal size and a vertical size. Four ints in and an int
			// out, with nothing to free.
			const string __id = "printLine.(IIII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (horSize);
			__args [3] = new JniArgumentValue (verSize);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for printPDF417.
		/// </summary>
		static Delegate GetPrintPDF417_IIIIIILjava_lang_String_Handler ()
		{
			if (cb_printPDF417_IIIIIILjava_lang_String_ == null)
				cb_printPDF417_IIIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, IntPtr, int>) n_PrintPDF417_IIIIIILjava_lang_String_);
			return cb_printPDF417_IIIIIILjava_lang_String_;
		}

		static int n_PrintPDF417_IIIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int xtotal, int ytotal, int xdots, int ydots, IntPtr native_barData)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? barData = JNIEnv.GetString (native_barData, JniHandleOwnership.DoNotTransfer);
			return __this.PrintPDF417 (x, y, xtotal, ytotal, xdots, ydots, barData);
		}

		[Register ("printPDF417", "(IIIIIILjava/lang/String;)I", "GetPrintPDF417_IIIIIILjava_lang_String_Handler")]
		public virtual unsafe int PrintPDF417 (int x, int y, int xtotal, int ytotal, int xdots, int ydots, string? barData)
		{
			// PDF417 symbol: position, xtotal, ytotal, xdots and ydots, then data, in seven slots
			// with the string last.
			const string __id = "printPDF417.(IIIIIILjava/lang/String;)I";
			IntPtr native_barData = JNIEnv.NewString (barData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (xtotal);
				__args [3] = new JniArgumentValue (ytotal);
				__args [4] = new JniArgumentValue (xdots);
				__args [5] = new JniArgumentValue (ydots);
				__args [6] = new JniArgumentValue (native_barData);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_barData);
			}
		}

		/// <summary>
		/// Handler for printQRCode.
		/// </summary>
		static Delegate GetPrintQRCode_IIIIILjava_lang_String_Handler ()
		{
			if (cb_printQRCode_IIIIILjava_lang_String_ == null)
				cb_printQRCode_IIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, IntPtr, int>) n_PrintQRCode_IIIIILjava_lang_String_);
			return cb_printQRCode_IIIIILjava_lang_String_;
		}

		static int n_PrintQRCode_IIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int model, int cellSize, int correctLevel, IntPtr native_barData)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? barData = JNIEnv.GetString (native_barData, JniHandleOwnership.DoNotTransfer);
			return __this.PrintQRCode (x, y, model, cellSize, correctLevel, barData);
		}

		[Register ("printQRCode", "(IIIIILjava/lang/String;)I", "GetPrintQRCode_IIIIILjava_lang_String_Handler")]
		public virtual unsafe int PrintQRCode (int x, int y, int model, int cellSize, int correctLevel, string? barData)
		{
			// QR code at x and y with a model, cell size and correction level, then data. That
			// makes six slots, and only the data string needs freeing.
			const string __id = "printQRCode.(IIIIILjava/lang/String;)I";
			IntPtr native_barData = JNIEnv.NewString (barData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (model);
				__args [3] = new JniArgumentValue (cellSize);
				__args [4] = new JniArgumentValue (correctLevel);
				__args [5] = new JniArgumentValue (native_barData);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_barData);
			}
		}

		/// <summary>
		/// Handler for receiveByte.
		/// </summary>
		static Delegate GetReceiveByte_arrayBHandler ()
		{
			if (cb_receiveByte_arrayB == null)
				cb_receiveByte_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReceiveByte_arrayB);
			return cb_receiveByte_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for receiveByte. It copies the Java buffer into a managed array,
		/// lets the override fill it, and copies the result back before returning.
		/// </summary>
		static int n_ReceiveByte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBuffer)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? dataBuffer = (byte[]?) JNIEnv.GetArray (native_dataBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The int result is stored before the copy-back, so Java gets the override's value
			// even though the array write happens after the call.
			int __ret = __this.ReceiveByte (dataBuffer);
			if (dataBuffer != null)
				JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='receiveByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("receiveByte", "([B)I", "GetReceiveByte_arrayBHandler")]
		public virtual unsafe int ReceiveByte (byte[]? dataBuffer)
		{
			// Hands a buffer to the Java receiveByte method and returns its int result. Java only
			// sees a copy, so the caller's array gets what Java wrote solely through the copy-back
			// in finally. For example, an 8-byte array becomes an 8-byte Java array, Java fills
			// it, and all 8 bytes are copied back. A null buffer brings nothing back.
			const string __id = "receiveByte.([B)I";
			IntPtr native_dataBuffer = JNIEnv.NewArray (dataBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataBuffer);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Copy-back comes before delete because the Java array must still be alive when
				// its contents are read.
				if (dataBuffer != null) {
					JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
					JNIEnv.DeleteLocalRef (native_dataBuffer);
				}

				GC.KeepAlive (dataBuffer);
			}
		}

		/// <summary>
		/// Handler for sendByte.
		/// </summary>
		static Delegate GetSendByte_arrayBHandler ()
		{
			if (cb_sendByte_arrayB == null)
				cb_sendByte_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendByte_arrayB);
			return cb_sendByte_arrayB;
		}

		static void n_SendByte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBuffer)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? dataBuffer = (byte[]?) JNIEnv.GetArray (native_dataBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendByte (dataBuffer);
			// As with every byte[] entry here, the override's edits to the buffer are pushed back
			// into the Java array.
			if (dataBuffer != null)
				JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='sendByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendByte", "([B)V", "GetSendByte_arrayBHandler")]
		public virtual unsafe void SendByte (byte[]? dataBuffer)
		{
			// Sends the given bytes to Java. The buffer is still copied back afterwards, like
			// every byte[] member here, so the caller's array shows anything Java changed in its
			// copy.
			const string __id = "sendByte.([B)V";
			IntPtr native_dataBuffer = JNIEnv.NewArray (dataBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataBuffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (dataBuffer != null) {
					JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
					JNIEnv.DeleteLocalRef (native_dataBuffer);
				}

				GC.KeepAlive (dataBuffer);
			}
		}

		/// <summary>
		/// Handler for setCharSet.
		/// </summary>
		static Delegate GetSetCharSet_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSet_Ljava_lang_String_ == null)
				cb_setCharSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCharSet_Ljava_lang_String_);
			return cb_setCharSet_Ljava_lang_String_;
		}

		static void n_SetCharSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charSet)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? charSet = JNIEnv.GetString (native_charSet, JniHandleOwnership.DoNotTransfer);
			__this.SetCharSet (charSet);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='setCharSet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSet", "(Ljava/lang/String;)V", "GetSetCharSet_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCharSet (string? charSet)
		{
			// Passes a character set name to the Java object. The void call needs only the one
			// string reference, freed in finally.
			const string __id = "setCharSet.(Ljava/lang/String;)V";
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charSet);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

		/// <summary>
		/// Handler for setupPrinter. Its n_ method converts four string handles.
		/// </summary>
		static Delegate GetSetupPrinter_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_IIIHandler ()
		{
			if (cb_setupPrinter_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_III == null)
				cb_setupPrinter_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, int, int, int, int>) n_SetupPrinter_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_III);
			return cb_setupPrinter_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_III;
		}

		/// <summary>
		/// Four values arrive as Java strings and four as ints. Each string handle becomes a
		/// managed string before dispatch, and a Java null becomes a C# null.
		/// </summary>
		static int n_SetupPrinter_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_LabelWidth, IntPtr native_LabelHeight, int MediaType, IntPtr native_GapHeight, IntPtr native_Offset, int Density, int Speed, int Rotate180)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? LabelWidth = JNIEnv.GetString (native_LabelWidth, JniHandleOwnership.DoNotTransfer);
			string? LabelHeight = JNIEnv.GetString (native_LabelHeight, JniHandleOwnership.DoNotTransfer);
			string? GapHeight = JNIEnv.GetString (native_GapHeight, JniHandleOwnership.DoNotTransfer);
			string? Offset = JNIEnv.GetString (native_Offset, JniHandleOwnership.DoNotTransfer);
			return __this.SetupPrinter (LabelWidth, LabelHeight, MediaType, GapHeight, Offset, Density, Speed, Rotate180);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='setupPrinter' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("setupPrinter", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;III)I", "GetSetupPrinter_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_IIIHandler")]
		public virtual unsafe int SetupPrinter (string? LabelWidth, string? LabelHeight, int MediaType, string? GapHeight, string? Offset, int Density, int Speed, int Rotate180)
		{
			// Sets label width, label height, media type, gap height, offset, density, speed and a
			// rotate value. The signature reads String, String, int, String, String, int, int, int
			// with an int result, so width, height, gap and offset travel as strings.
			const string __id = "setupPrinter.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;III)I";
			IntPtr native_LabelWidth = JNIEnv.NewString (LabelWidth);
			IntPtr native_LabelHeight = JNIEnv.NewString (LabelHeight);
			IntPtr native_GapHeight = JNIEnv.NewString (GapHeight);
			IntPtr native_Offset = JNIEnv.NewString (Offset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_LabelWidth);
				__args [1] = new JniArgumentValue (native_LabelHeight);
				__args [2] = new JniArgumentValue (MediaType);
				__args [3] = new JniArgumentValue (native_GapHeight);
				__args [4] = new JniArgumentValue (native_Offset);
				__args [5] = new JniArgumentValue (Density);
				__args [6] = new JniArgumentValue (Speed);
				__args [7] = new JniArgumentValue (Rotate180);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// All four string references are deleted whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_LabelWidth);
				JNIEnv.DeleteLocalRef (native_LabelHeight);
				JNIEnv.DeleteLocalRef (native_GapHeight);
				JNIEnv.DeleteLocalRef (native_Offset);
			}
		}

		/// <summary>
		/// Handler for the byte[] overload of write.
		/// </summary>
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
			return cb_write_arrayB;
		}

		static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_arg0)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied in, handed to the override, and any edits are copied back,
			// as with the other byte-array entries.
			byte[]? arg0 = (byte[]?) JNIEnv.GetArray (native_arg0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (arg0);
			if (arg0 != null)
				JNIEnv.CopyArray (arg0, native_arg0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		public virtual unsafe void Write (byte[]? arg0)
		{
			// Writes raw bytes to the Java object under the same copy-in and copy-back rule as the
			// other byte[] members.
			const string __id = "write.([B)V";
			IntPtr native_arg0 = JNIEnv.NewArray (arg0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arg0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (arg0 != null) {
					JNIEnv.CopyArray (native_arg0, arg0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}

				GC.KeepAlive (arg0);
			}
		}

		/// <summary>
		/// Handler for the string overload of write. It has its own field because Java overloads
		/// write by parameter type.
		/// </summary>
		static Delegate GetWrite_Ljava_lang_String_Handler ()
		{
			if (cb_write_Ljava_lang_String_ == null)
				cb_write_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_lang_String_);
			return cb_write_Ljava_lang_String_;
		}

		static void n_Write_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg0)
		{
			global::Com.Sewoo.Jpos.Printer.EPLPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.EPLPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? arg0 = JNIEnv.GetString (native_arg0, JniHandleOwnership.DoNotTransfer);
			__this.Write (arg0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='EPLPrinter']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("write", "(Ljava/lang/String;)V", "GetWrite_Ljava_lang_String_Handler")]
		public virtual unsafe void Write (string? arg0)
		{
			// Writes a string. One new reference is made and deleted in finally, and there is no
			// copy-back because Java strings cannot be changed.
			const string __id = "write.(Ljava/lang/String;)V";
			IntPtr native_arg0 = JNIEnv.NewString (arg0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arg0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_arg0);
			}
		}

		/// <summary>
		/// Shared member table keyed by the same JNI class name as the Register attribute on this
		/// class. Every constructor, property and method resolves its JNI IDs through it, so that
		/// name string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/printer/EPLPrinter", typeof (EPLPrinter));
	}
}
