/*
 * Exposes a Java printer class to .NET through JNI. Each wrapper member packs its arguments into a
 * stack buffer of JniArgumentValue, calls the Java method of the same name through the shared
 * _members table, and cleans up in a finally block. Calls also go the other way: each static n_
 * method is the entry point Java uses when it calls a method that a managed subclass overrides. It
 * finds the managed wrapper for the Java object, converts JNI values to .NET types and calls the
 * virtual member. The Get...Handler methods build and cache those entry delegates on first
 * request, and the Register attributes name them so the runtime can find them. Every instance call
 * relies on _members, keyed on the Java class name, and on the Handle that a constructor bound.
 */
using System;
using Android.Runtime;

namespace Com.Sewoo.Jpos.Printer {

/// <summary>
/// Managed peer of the Java class named in this attribute, extending the CPCL binding so that
/// members not declared here are reached through the base class. DoNotGenerateAcw tells the runtime
/// to use that existing Java class rather than produce a new Java wrapper class for this type.
/// </summary>
[global::Android.Runtime.Register("com/sewoo/jpos/printer/CPCLPrinter", DoNotGenerateAcw=true)]
public class CPCLPrinter : global::Com.Sewoo.Jpos.Command.CPCL {
	/// <summary>
	/// Hides the base class_ref so that code in this assembly gets the JNI class of this Java class
	/// rather than that of CPCL. The handle belongs to the peer type held by _members, so callers
	/// only borrow it and must not delete it.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this class's own member table makes base-class helpers look up method IDs against
	/// this Java class, not against the parent's class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report which Java class and managed type this binding layer
	/// stands for. The runtime compares them with an instance's actual type when it chooses how to
	/// dispatch a call.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// ManagedPeerType is CPCLPrinter itself, so an instance of a managed subclass reports a
	/// GetType() that differs from this value.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap a Java object that already exists instead of
	/// creating one. transfer says whether the wrapper takes over the given reference, as with
	/// TransferLocalRef, or only borrows it, as with DoNotTransfer.
	/// </summary>
	protected CPCLPrinter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The class's single member table. It holds the JNI class reference and caches the method IDs
	/// that are looked up by the "name.signature" strings used in every wrapper below. Its type
	/// argument must stay CPCLPrinter so that ManagedPeerType matches this class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/sewoo/jpos/printer/CPCLPrinter", typeof (CPCLPrinter));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/constructor[@name='CPCLPrinter' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe CPCLPrinter ()
		: base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The base call passes a zero handle with DoNotTransfer, so no Java object is made there.
		// If a handle is nonetheless set by this point, the object is already bound to a Java
		// instance and a second one must not be created.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// Passing GetType() rather than typeof(CPCLPrinter) gives a managed subclass a Java object
		// of its own registered Java type, so Java calls to overridden methods come back to that
		// subclass.
		var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The handle is bound before FinishCreateInstance so that, if the Java constructor calls
		// overridden methods, the runtime can already map the Java object to this instance.
		// TransferLocalRef lets the wrapper take over the local reference returned by the start
		// step.
		SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		// Completes construction with the same signature string as the start call. If the two
		// strings differ, a different Java constructor, or none, would be selected.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/constructor[@name='CPCLPrinter' and count(parameter)=1 and parameter[1][@type='com.sewoo.port.android.DeviceConnection']]"
	[global::Android.Runtime.Register (".ctor", "(Lcom/sewoo/port/android/DeviceConnection;)V", "")]
	public unsafe CPCLPrinter (global::Com.Sewoo.Port.Android.IDeviceConnection connection)
		: base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as the parameterless constructor: a handle that is already bound means there
		// is nothing left to create.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// The try/finally keeps connection reachable until both construction steps have finished,
		// even if one of them throws.
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null connection goes to Java as a null reference. Otherwise the interface is cast
			// to Java.Lang.Object to read its handle. That cast throws InvalidCastException if the
			// implementation does not derive from Java.Lang.Object.
			__args [0] = new global::Java.Interop.JniArgumentValue ((connection == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
			var __ret = _members.InstanceMethods.StartCreateInstance ("(Lcom/sewoo/port/android/DeviceConnection;)V", GetType (), __args);
			SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/sewoo/port/android/DeviceConnection;)V", this, __args);
		} finally {
			// Without KeepAlive, the collector could reclaim connection after its handle was read
			// but before the JNI constructor call used that handle.
			global::System.GC.KeepAlive (connection);
		}
	}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/constructor[@name='CPCLPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe CPCLPrinter (string? charset)
		: base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The method returns before charset is converted, so no Java string is created for an
		// instance that is already bound.
		if (Handle != global::System.IntPtr.Zero)
			return;
		// Creates a Java string local reference from charset. The finally block releases it
		// whether construction succeeds or throws.
		var native_charset = global::Android.Runtime.JNIEnv.NewString (charset);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((native_charset));
			var __ret = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			// Local references made from managed code are not freed by a returning native frame,
			// so they are deleted explicitly to keep the thread's local reference table from
			// filling up across repeated constructions.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_charset);
		}
	}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/constructor[@name='CPCLPrinter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.sewoo.port.android.DeviceConnection']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", "")]
	public unsafe CPCLPrinter (string? charset, global::Com.Sewoo.Port.Android.IDeviceConnection connection)
		: base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Combines the charset and connection constructors: charset becomes a Java string,
		// connection supplies its raw handle, and a single finally block cleans up both.
		if (Handle != global::System.IntPtr.Zero)
			return;
		var native_charset = global::Android.Runtime.JNIEnv.NewString (charset);
		try {
			// Two slots, in the order of the JNI signature: the String at index 0, then the
			// DeviceConnection at index 1.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((native_charset));
			// Same null handling and cast as the single-connection constructor.
			__args [1] = new global::Java.Interop.JniArgumentValue ((connection == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
			var __ret = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", GetType (), __args);
			SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V", this, __args);
		} finally {
			// The string is freed and connection kept alive only after FinishCreateInstance
			// returns, because both raw values stay in __args until then.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_charset);
			global::System.GC.KeepAlive (connection);
		}
	}


	/// <summary>
	/// Cached delegate for Java calls to getEmulation on a managed subclass. It is null until the
	/// first handler request and reused afterwards.
	/// </summary>
	static Delegate? cb_getEmulation;
#pragma warning disable 0169
	static Delegate GetGetEmulationHandler ()
	{
		// On first use this wraps n_GetEmulation with JNINativeWrapper.CreateDelegate, which adds
		// the runtime's exception marshalling around the callback. Each later request returns the
		// same delegate.
		if (cb_getEmulation is null)
			cb_getEmulation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEmulation);
		return cb_getEmulation;
	}

	/// <summary>
	/// Java-facing entry: jnienv and native__this are raw JNI values, and the managed int goes
	/// straight back as the Java int result.
	/// </summary>
	static int n_GetEmulation (nint jnienv, nint native__this)
	{
		// DoNotTransfer because the reference belongs to the calling JNI frame. GetObject yields
		// the managed wrapper for this Java object, so a subclass override of Emulation is what
		// answers.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.Emulation;
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for Java calls to getModel on a managed subclass, built the same lazy way as
	/// the getEmulation delegate.
	/// </summary>
	static Delegate? cb_getModel;
#pragma warning disable 0169
	/// <summary>
	/// Named by the Register attribute on Model, so it must keep this exact name.
	/// </summary>
	static Delegate GetGetModelHandler ()
	{
		if (cb_getModel is null)
			cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModel);
		return cb_getModel;
	}

	/// <summary>
	/// Maps the Java object to its managed wrapper and returns the virtual Model value to Java.
	/// </summary>
	static int n_GetModel (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.Model;
		return __ret;
	}
#pragma warning restore 0169

	public virtual unsafe int Emulation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='getEmulation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEmulation", "()I", "GetGetEmulationHandler")]
		get {
			// The id is the Java method name and JNI signature joined by a dot. It must agree with
			// the Register attribute, or the method lookup fails at call time.
			const string __id = "getEmulation.()I";
			try {
				// InvokeVirtualInt32Method makes a virtual JNI call when the instance is exactly
				// this type and a non-virtual call on this class otherwise. A subclass calling
				// base.Emulation therefore reaches the Java implementation instead of looping back
				// into its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// Reads getModel from Java on each access, using the same dispatch rules as Emulation.
	/// </summary>
	public virtual unsafe int Model {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='getModel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getModel", "()I", "GetGetModelHandler")]
		get {
			const string __id = "getModel.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached callback delegate for the nine-argument printAndroidFont overload: a Typeface, three
	/// flags, the text and four ints.
	/// </summary>
	static Delegate? cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by name from the Register attribute of the matching PrintAndroidFont overload.
	/// Each overload has its own handler because each has a different JNI signature.
	/// </summary>
	static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIIHandler ()
	{
		if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII is null)
			cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZZLIIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII);
		return cb_printAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII;
	}

	/// <summary>
	/// Entry for the nine-argument overload. The bools and ints arrive as .NET values, while
	/// typeface and textString arrive as JNI references that must be wrapped or converted.
	/// </summary>
	static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIII (nint jnienv, nint native__this, nint native_typeface, bool isBold, bool isItalic, bool isUnderline, nint native_textString, int widthDots, int textSize, int printY, int alignment)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed Typeface reference without taking ownership. The trailing ! only
		// affects the compiler's nullability analysis.
		var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string into a .NET string and leaves the Java reference to its owner.
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Arguments keep the JNI signature order, so a managed override receives exactly what the
		// Java caller passed.
		__this.PrintAndroidFont (typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize, printY, alignment);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=9 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZZLjava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZZLjava_lang_String_IIIIHandler")]
	public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, bool isUnderline, string? textString, int widthDots, int textSize, int printY, int alignment)
	{
		// The signature (Landroid/graphics/Typeface;ZZZLjava/lang/String;IIII)V reads as Typeface,
		// three booleans, String, four ints, returning void. This is what separates the overload
		// from the others that share its name.
		const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZZLjava/lang/String;IIII)V";
		// Java copy of the text, freed in finally after the call.
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Nine slots, one per Java parameter: typeface 0, isBold 1, isItalic 2, isUnderline 3,
			// text 4, widthDots 5, textSize 6, printY 7, alignment 8. Changing a parameter means
			// updating the count, this list, the id and the Register signature together.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [9];
			// A null typeface is sent as a null Java reference; no default face is chosen on this
			// side.
			__args [0] = new global::Java.Interop.JniArgumentValue ((typeface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (isBold);
			__args [2] = new global::Java.Interop.JniArgumentValue (isItalic);
			__args [3] = new global::Java.Interop.JniArgumentValue (isUnderline);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [5] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [6] = new global::Java.Interop.JniArgumentValue (textSize);
			__args [7] = new global::Java.Interop.JniArgumentValue (printY);
			__args [8] = new global::Java.Interop.JniArgumentValue (alignment);
			// Dispatches like Emulation: virtually for exact CPCLPrinter instances, and
			// non-virtually on this class for subclasses.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Runs whether the call returns or throws: the text reference is deleted, and typeface
			// is kept reachable until its raw handle is no longer in use.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
			global::System.GC.KeepAlive (typeface);
		}
	}

	/// <summary>
	/// Cached callback delegate for the eight-argument overload, which has no isUnderline flag.
	/// </summary>
	static Delegate? cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII;
#pragma warning disable 0169
	/// <summary>
	/// Named by the Register attribute of the eight-argument overload.
	/// </summary>
	static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIIHandler ()
	{
		if (cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII is null)
			cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZLIIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII);
		return cb_printAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII;
	}

	/// <summary>
	/// Converts typeface and textString the same way as the nine-argument callback, then forwards
	/// the two remaining flags.
	/// </summary>
	static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIII (nint jnienv, nint native__this, nint native_typeface, bool isBold, bool isItalic, nint native_textString, int widthDots, int textSize, int printY, int alignment)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Calls the eight-argument virtual overload, so only a managed override of that exact
		// overload runs here.
		__this.PrintAndroidFont (typeface, isBold, isItalic, textString, widthDots, textSize, printY, alignment);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZZLjava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZZLjava_lang_String_IIIIHandler")]
	public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, string? textString, int widthDots, int textSize, int printY, int alignment)
	{
		// The signature holds two booleans, ZZ, for isBold and isItalic. Dropping a Z here without
		// changing the Register attribute would make the two strings disagree.
		const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZZLjava/lang/String;IIII)V";
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Eight slots: typeface, isBold, isItalic, text, then widthDots, textSize, printY and
			// alignment.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [8];
			__args [0] = new global::Java.Interop.JniArgumentValue ((typeface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (isBold);
			__args [2] = new global::Java.Interop.JniArgumentValue (isItalic);
			__args [3] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [4] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [5] = new global::Java.Interop.JniArgumentValue (textSize);
			__args [6] = new global::Java.Interop.JniArgumentValue (printY);
			__args [7] = new global::Java.Interop.JniArgumentValue (alignment);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Frees the text and keeps typeface alive, the same as in the nine-argument overload.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
			global::System.GC.KeepAlive (typeface);
		}
	}

	/// <summary>
	/// Cached callback delegate for the seven-argument overload, which keeps only isBold.
	/// </summary>
	static Delegate? cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of the seven-argument overload.
	/// </summary>
	static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIIHandler ()
	{
		if (cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII is null)
			cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLIIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII);
		return cb_printAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII;
	}

	/// <summary>
	/// Entry for the overload with a single flag, with the same reference handling as its siblings.
	/// </summary>
	static void n_PrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIII (nint jnienv, nint native__this, nint native_typeface, bool isBold, nint native_textString, int widthDots, int textSize, int printY, int alignment)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Forwards to the seven-argument virtual overload.
		__this.PrintAndroidFont (typeface, isBold, textString, widthDots, textSize, printY, alignment);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(Landroid/graphics/Typeface;ZLjava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_ZLjava_lang_String_IIIIHandler")]
	public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, bool isBold, string? textString, int widthDots, int textSize, int printY, int alignment)
	{
		// The signature has a single Z, for isBold, between the Typeface and the String.
		const string __id = "printAndroidFont.(Landroid/graphics/Typeface;ZLjava/lang/String;IIII)V";
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Seven slots: typeface, isBold, text, widthDots, textSize, printY, alignment.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [7];
			__args [0] = new global::Java.Interop.JniArgumentValue ((typeface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (isBold);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [3] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [4] = new global::Java.Interop.JniArgumentValue (textSize);
			__args [5] = new global::Java.Interop.JniArgumentValue (printY);
			__args [6] = new global::Java.Interop.JniArgumentValue (alignment);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
			global::System.GC.KeepAlive (typeface);
		}
	}

	/// <summary>
	/// Cached callback delegate for the six-argument overload with a Typeface but no style flags.
	/// </summary>
	static Delegate? cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of the six-argument overload.
	/// </summary>
	static Delegate GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIIHandler ()
	{
		if (cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII is null)
			cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_V) n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII);
		return cb_printAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII;
	}

	/// <summary>
	/// Entry with no booleans: only the typeface and text need conversion.
	/// </summary>
	static void n_PrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIII (nint jnienv, nint native__this, nint native_typeface, nint native_textString, int widthDots, int textSize, int printY, int alignment)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Forwards to the six-argument virtual overload.
		__this.PrintAndroidFont (typeface, textString, widthDots, textSize, printY, alignment);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(Landroid/graphics/Typeface;Ljava/lang/String;IIII)V", "GetPrintAndroidFont_Landroid_graphics_Typeface_Ljava_lang_String_IIIIHandler")]
	public virtual unsafe void PrintAndroidFont (global::Android.Graphics.Typeface? typeface, string? textString, int widthDots, int textSize, int printY, int alignment)
	{
		// The signature has no Z: Typeface, String, then the four ints.
		const string __id = "printAndroidFont.(Landroid/graphics/Typeface;Ljava/lang/String;IIII)V";
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Six slots: typeface, text, widthDots, textSize, printY, alignment.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			__args [0] = new global::Java.Interop.JniArgumentValue ((typeface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [2] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [3] = new global::Java.Interop.JniArgumentValue (textSize);
			__args [4] = new global::Java.Interop.JniArgumentValue (printY);
			__args [5] = new global::Java.Interop.JniArgumentValue (alignment);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
			global::System.GC.KeepAlive (typeface);
		}
	}

	/// <summary>
	/// Cached callback delegate for the first position-first overload, which returns an int and
	/// takes printX and printY before the typeface.
	/// </summary>
	static Delegate? cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of the nine-argument int-returning overload.
	/// </summary>
	static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler ()
	{
		if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II is null)
			cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZZZLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II);
		return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II;
	}

	/// <summary>
	/// Entry for the int-returning, position-first overload. The managed return value is passed
	/// straight back to Java.
	/// </summary>
	static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_II (nint jnienv, nint native__this, int printX, int printY, nint native_typeface, bool isBold, bool isItalic, bool isUnderline, nint native_textString, int widthDots, int textSize)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Calls the virtual overload and hands its int result back unchanged.
		int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, isUnderline, textString, widthDots, textSize);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZZLjava_lang_String_IIHandler")]
	public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, bool isUnderline, string? textString, int widthDots, int textSize)
	{
		const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZZLjava/lang/String;II)I";
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Slots 0 and 1 hold printX and printY. The typeface, flags, text, widthDots and
			// textSize follow in that order.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [9];
			__args [0] = new global::Java.Interop.JniArgumentValue (printX);
			__args [1] = new global::Java.Interop.JniArgumentValue (printY);
			__args [2] = new global::Java.Interop.JniArgumentValue ((typeface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue (isBold);
			__args [4] = new global::Java.Interop.JniArgumentValue (isItalic);
			__args [5] = new global::Java.Interop.JniArgumentValue (isUnderline);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [7] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [8] = new global::Java.Interop.JniArgumentValue (textSize);
			// The int from the Java method is returned as is; this wrapper does not interpret it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
			global::System.GC.KeepAlive (typeface);
		}
	}

	/// <summary>
	/// Cached callback delegate for the eight-argument position-first overload without isUnderline.
	/// </summary>
	static Delegate? cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of that overload.
	/// </summary>
	static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler ()
	{
		if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II is null)
			cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZZLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II);
		return cb_printAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II;
	}

	/// <summary>
	/// Converts the typeface and text, passes printX, printY and both flags through, and returns
	/// the managed result.
	/// </summary>
	static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_II (nint jnienv, nint native__this, int printX, int printY, nint native_typeface, bool isBold, bool isItalic, nint native_textString, int widthDots, int textSize)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, isItalic, textString, widthDots, textSize);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZZLjava_lang_String_IIHandler")]
	public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, bool isItalic, string? textString, int widthDots, int textSize)
	{
		// The signature puts the two position ints first and has two booleans before the String.
		const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZZLjava/lang/String;II)I";
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Eight slots: printX, printY, typeface, isBold, isItalic, text, widthDots, textSize.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [8];
			__args [0] = new global::Java.Interop.JniArgumentValue (printX);
			__args [1] = new global::Java.Interop.JniArgumentValue (printY);
			__args [2] = new global::Java.Interop.JniArgumentValue ((typeface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue (isBold);
			__args [4] = new global::Java.Interop.JniArgumentValue (isItalic);
			__args [5] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [6] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [7] = new global::Java.Interop.JniArgumentValue (textSize);
			// Returns the Java int result unchanged once the finally block has run.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
			global::System.GC.KeepAlive (typeface);
		}
	}

	/// <summary>
	/// Cached callback delegate for the seven-argument position-first overload with only isBold.
	/// </summary>
	static Delegate? cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of that overload.
	/// </summary>
	static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler ()
	{
		if (cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II is null)
			cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILZLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II);
		return cb_printAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II;
	}

	/// <summary>
	/// Entry for the single-flag, position-first overload.
	/// </summary>
	static int n_PrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_II (nint jnienv, nint native__this, int printX, int printY, nint native_typeface, bool isBold, nint native_textString, int widthDots, int textSize)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		int __ret = __this.PrintAndroidFont (printX, printY, typeface, isBold, textString, widthDots, textSize);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_ZLjava_lang_String_IIHandler")]
	public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, bool isBold, string? textString, int widthDots, int textSize)
	{
		// Position-first signature with a single Z, for isBold.
		const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;ZLjava/lang/String;II)I";
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Seven slots: printX, printY, typeface, isBold, text, widthDots, textSize.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [7];
			__args [0] = new global::Java.Interop.JniArgumentValue (printX);
			__args [1] = new global::Java.Interop.JniArgumentValue (printY);
			__args [2] = new global::Java.Interop.JniArgumentValue ((typeface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue (isBold);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [5] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [6] = new global::Java.Interop.JniArgumentValue (textSize);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
			global::System.GC.KeepAlive (typeface);
		}
	}

	/// <summary>
	/// Cached callback delegate for the six-argument position-first overload with a Typeface and no
	/// flags.
	/// </summary>
	static Delegate? cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of that overload.
	/// </summary>
	static Delegate GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler ()
	{
		if (cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II is null)
			cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILLII_I) n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II);
		return cb_printAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II;
	}

	/// <summary>
	/// Entry with no booleans: converts typeface and text and returns the managed result.
	/// </summary>
	static int n_PrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_II (nint jnienv, nint native__this, int printX, int printY, nint native_typeface, nint native_textString, int widthDots, int textSize)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		int __ret = __this.PrintAndroidFont (printX, printY, typeface, textString, widthDots, textSize);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Typeface'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(IILandroid/graphics/Typeface;Ljava/lang/String;II)I", "GetPrintAndroidFont_IILandroid_graphics_Typeface_Ljava_lang_String_IIHandler")]
	public virtual unsafe int PrintAndroidFont (int printX, int printY, global::Android.Graphics.Typeface? typeface, string? textString, int widthDots, int textSize)
	{
		// Position-first signature without style flags: two ints, Typeface, String, two ints,
		// returning int.
		const string __id = "printAndroidFont.(IILandroid/graphics/Typeface;Ljava/lang/String;II)I";
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Six slots: printX, printY, typeface, text, widthDots, textSize.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			__args [0] = new global::Java.Interop.JniArgumentValue (printX);
			__args [1] = new global::Java.Interop.JniArgumentValue (printY);
			__args [2] = new global::Java.Interop.JniArgumentValue ((typeface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [4] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [5] = new global::Java.Interop.JniArgumentValue (textSize);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
			global::System.GC.KeepAlive (typeface);
		}
	}

	/// <summary>
	/// Cached callback delegate for the five-argument position-first overload that takes no
	/// typeface.
	/// </summary>
	static Delegate? cb_printAndroidFont_IILjava_lang_String_II;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of that overload.
	/// </summary>
	static Delegate GetPrintAndroidFont_IILjava_lang_String_IIHandler ()
	{
		if (cb_printAndroidFont_IILjava_lang_String_II is null)
			cb_printAndroidFont_IILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_I) n_PrintAndroidFont_IILjava_lang_String_II);
		return cb_printAndroidFont_IILjava_lang_String_II;
	}

	/// <summary>
	/// Entry that converts only the text, since this overload has no object arguments besides the
	/// string.
	/// </summary>
	static int n_PrintAndroidFont_IILjava_lang_String_II (nint jnienv, nint native__this, int printX, int printY, nint native_textString, int widthDots, int textSize)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// A null Java string reaches the override as whatever GetString yields for it; no
		// substitution happens here.
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		int __ret = __this.PrintAndroidFont (printX, printY, textString, widthDots, textSize);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(IILjava/lang/String;II)I", "GetPrintAndroidFont_IILjava_lang_String_IIHandler")]
	public virtual unsafe int PrintAndroidFont (int printX, int printY, string? textString, int widthDots, int textSize)
	{
		const string __id = "printAndroidFont.(IILjava/lang/String;II)I";
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Five slots in signature order. With no typeface there is no Java.Lang.Object handle
			// to keep alive.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			__args [0] = new global::Java.Interop.JniArgumentValue (printX);
			__args [1] = new global::Java.Interop.JniArgumentValue (printY);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [3] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [4] = new global::Java.Interop.JniArgumentValue (textSize);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// The only cleanup needed is freeing the text reference.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
		}
	}

	/// <summary>
	/// Cached callback delegate for the text-only void overload, which takes an alignment and no
	/// position on x.
	/// </summary>
	static Delegate? cb_printAndroidFont_Ljava_lang_String_IIII;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of the text-only overload.
	/// </summary>
	static Delegate GetPrintAndroidFont_Ljava_lang_String_IIIIHandler ()
	{
		if (cb_printAndroidFont_Ljava_lang_String_IIII is null)
			cb_printAndroidFont_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_PrintAndroidFont_Ljava_lang_String_IIII);
		return cb_printAndroidFont_Ljava_lang_String_IIII;
	}

	/// <summary>
	/// Entry for the text-only overload. It has the same five-parameter count as the int-returning
	/// one, but the String comes first.
	/// </summary>
	static void n_PrintAndroidFont_Ljava_lang_String_IIII (nint jnienv, nint native__this, nint native_textString, int widthDots, int textSize, int printY, int alignment)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? textString = global::Android.Runtime.JNIEnv.GetString (native_textString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Forwards to the void virtual overload; nothing is returned to Java.
		__this.PrintAndroidFont (textString, widthDots, textSize, printY, alignment);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printAndroidFont' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
	[global::Android.Runtime.Register ("printAndroidFont", "(Ljava/lang/String;IIII)V", "GetPrintAndroidFont_Ljava_lang_String_IIIIHandler")]
	public virtual unsafe void PrintAndroidFont (string? textString, int widthDots, int textSize, int printY, int alignment)
	{
		// The signature (Ljava/lang/String;IIII)V reads as text, widthDots, textSize, printY,
		// alignment, returning void.
		const string __id = "printAndroidFont.(Ljava/lang/String;IIII)V";
		var native_textString = global::Android.Runtime.JNIEnv.NewString (textString);
		try {
			// Five slots: text, widthDots, textSize, printY, alignment.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_textString);
			__args [1] = new global::Java.Interop.JniArgumentValue (widthDots);
			__args [2] = new global::Java.Interop.JniArgumentValue (textSize);
			__args [3] = new global::Java.Interop.JniArgumentValue (printY);
			__args [4] = new global::Java.Interop.JniArgumentValue (alignment);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textString);
		}
	}

	/// <summary>
	/// Cached callback delegate for printBitmap with a Bitmap object.
	/// </summary>
	static Delegate? cb_printBitmap_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of the Bitmap overload.
	/// </summary>
	static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler ()
	{
		if (cb_printBitmap_Landroid_graphics_Bitmap_II is null)
			cb_printBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_PrintBitmap_Landroid_graphics_Bitmap_II);
		return cb_printBitmap_Landroid_graphics_Bitmap_II;
	}

	/// <summary>
	/// Entry for the Bitmap overload. The bitmap arrives as a JNI reference, and the two position
	/// ints pass through unchanged.
	/// </summary>
	static void n_PrintBitmap_Landroid_graphics_Bitmap_II (nint jnienv, nint native__this, nint native_bmp, int printX, int printY)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed Bitmap reference without taking ownership of it.
		var bmp = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmp, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.PrintBitmap (bmp, printX, printY);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("printBitmap", "(Landroid/graphics/Bitmap;II)V", "GetPrintBitmap_Landroid_graphics_Bitmap_IIHandler")]
	public virtual unsafe void PrintBitmap (global::Android.Graphics.Bitmap? bmp, int printX, int printY)
	{
		// The signature (Landroid/graphics/Bitmap;II)V reads as Bitmap, x, y, returning void. The
		// file-path overload has the same name and argument count but takes a String and returns
		// int.
		const string __id = "printBitmap.(Landroid/graphics/Bitmap;II)V";
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// A null bitmap is sent as a null Java reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((bmp == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (printX);
			__args [2] = new global::Java.Interop.JniArgumentValue (printY);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps bmp, and with it its handle, valid until the Java call has returned.
			global::System.GC.KeepAlive (bmp);
		}
	}

	/// <summary>
	/// Cached callback delegate for printBitmap with a file path.
	/// </summary>
	static Delegate? cb_printBitmap_Ljava_lang_String_II;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of the path overload.
	/// </summary>
	static Delegate GetPrintBitmap_Ljava_lang_String_IIHandler ()
	{
		if (cb_printBitmap_Ljava_lang_String_II is null)
			cb_printBitmap_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_PrintBitmap_Ljava_lang_String_II);
		return cb_printBitmap_Ljava_lang_String_II;
	}

	/// <summary>
	/// Converts the path string and returns the override's int to Java.
	/// </summary>
	static int n_PrintBitmap_Ljava_lang_String_II (nint jnienv, nint native__this, nint native_filePath, int printX, int printY)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? filePath = global::Android.Runtime.JNIEnv.GetString (native_filePath, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		int __ret = __this.PrintBitmap (filePath, printX, printY);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("printBitmap", "(Ljava/lang/String;II)I", "GetPrintBitmap_Ljava_lang_String_IIHandler")]
	public virtual unsafe int PrintBitmap (string? filePath, int printX, int printY)
	{
		// The path is passed as a Java string. Any file access happens in the Java method, not in
		// this wrapper.
		const string __id = "printBitmap.(Ljava/lang/String;II)I";
		var native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_filePath);
			__args [1] = new global::Java.Interop.JniArgumentValue (printX);
			__args [2] = new global::Java.Interop.JniArgumentValue (printY);
			// Returns the Java int unchanged after the path reference is freed.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
		}
	}

	/// <summary>
	/// Cached callback delegate for printForm.
	/// </summary>
	static Delegate? cb_printForm_Z;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of PrintForm.
	/// </summary>
	static Delegate GetPrintForm_ZHandler ()
	{
		if (cb_printForm_Z is null)
			cb_printForm_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_PrintForm_Z);
		return cb_printForm_Z;
	}

	/// <summary>
	/// bCheckResult arrives as a .NET bool and goes straight to the virtual PrintForm.
	/// </summary>
	static int n_PrintForm_Z (nint jnienv, nint native__this, bool bCheckResult)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.PrintForm (bCheckResult);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printForm' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("printForm", "(Z)I", "GetPrintForm_ZHandler")]
	public virtual unsafe int PrintForm (bool bCheckResult)
	{
		const string __id = "printForm.(Z)I";
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The single slot holds bCheckResult, converted to a JNI boolean by JniArgumentValue.
			__args [0] = new global::Java.Interop.JniArgumentValue (bCheckResult);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Cached callback delegate for printGS1.
	/// </summary>
	static Delegate? cb_printGS1_ILjava_lang_String_IIIILjava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of PrintGS1.
	/// </summary>
	static Delegate GetPrintGS1_ILjava_lang_String_IIIILjava_lang_String_Handler ()
	{
		if (cb_printGS1_ILjava_lang_String_IIIILjava_lang_String_ is null)
			cb_printGS1_ILjava_lang_String_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIIIL_I) n_PrintGS1_ILjava_lang_String_IIIILjava_lang_String_);
		return cb_printGS1_ILjava_lang_String_IIIILjava_lang_String_;
	}

	/// <summary>
	/// Converts each of the two strings, barcodeSymbology and barData, separately. The four size
	/// and position ints and rotation pass through unchanged.
	/// </summary>
	static int n_PrintGS1_ILjava_lang_String_IIIILjava_lang_String_ (nint jnienv, nint native__this, int rotation, nint native_barcodeSymbology, int unitWidth, int unitHeight, int printX, int printY, nint native_barData)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? barcodeSymbology = global::Android.Runtime.JNIEnv.GetString (native_barcodeSymbology, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		string? barData = global::Android.Runtime.JNIEnv.GetString (native_barData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		int __ret = __this.PrintGS1 (rotation, barcodeSymbology, unitWidth, unitHeight, printX, printY, barData);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printGS1' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("printGS1", "(ILjava/lang/String;IIIILjava/lang/String;)I", "GetPrintGS1_ILjava_lang_String_IIIILjava_lang_String_Handler")]
	public virtual unsafe int PrintGS1 (int rotation, string? barcodeSymbology, int unitWidth, int unitHeight, int printX, int printY, string? barData)
	{
		const string __id = "printGS1.(ILjava/lang/String;IIIILjava/lang/String;)I";
		// Both strings become Java local references before the try, so both are deleted in finally
		// even if the call throws.
		var native_barcodeSymbology = global::Android.Runtime.JNIEnv.NewString (barcodeSymbology);
		var native_barData = global::Android.Runtime.JNIEnv.NewString (barData);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [7];
			__args [0] = new global::Java.Interop.JniArgumentValue (rotation);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_barcodeSymbology);
			__args [2] = new global::Java.Interop.JniArgumentValue (unitWidth);
			__args [3] = new global::Java.Interop.JniArgumentValue (unitHeight);
			__args [4] = new global::Java.Interop.JniArgumentValue (printX);
			__args [5] = new global::Java.Interop.JniArgumentValue (printY);
			// barData goes last, at index 6, after the four size and position ints, matching the
			// signature order.
			__args [6] = new global::Java.Interop.JniArgumentValue (native_barData);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Each string reference is deleted separately. Leaving one out would leak a local
			// reference on every call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodeSymbology);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barData);
		}
	}

	/// <summary>
	/// Cached callback delegate for the protected printGraphicC.
	/// </summary>
	static Delegate? cb_printGraphicC_IIIIarrayB;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of PrintGraphicC.
	/// </summary>
	static Delegate GetPrintGraphicC_IIIIarrayBHandler ()
	{
		if (cb_printGraphicC_IIIIarrayB is null)
			cb_printGraphicC_IIIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_V) n_PrintGraphicC_IIIIarrayB);
		return cb_printGraphicC_IIIIarrayB;
	}

	/// <summary>
	/// Entry for printGraphicC. The byte array arrives as a JNI reference and is copied into a
	/// managed byte[] before the override runs.
	/// </summary>
	static void n_PrintGraphicC_IIIIarrayB (nint jnienv, nint native__this, int bytesWidth, int dotHeight, int printX, int printY, nint native_bitmap)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// GetArray builds a managed copy of the Java byte array, so the override works on that
		// copy rather than on the Java array itself.
		byte[]? bitmap = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bitmap, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.PrintGraphicC (bytesWidth, dotHeight, printX, printY, bitmap);
		// Copies the managed array back after the call, so that bytes the override changed become
		// visible to the Java caller. This is skipped when no array was obtained.
		if (bitmap is not null)
			global::Android.Runtime.JNIEnv.CopyArray (bitmap, native_bitmap);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printGraphicC' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
	[global::Android.Runtime.Register ("printGraphicC", "(IIII[B)V", "GetPrintGraphicC_IIIIarrayBHandler")]
	protected virtual unsafe void PrintGraphicC (int bytesWidth, int dotHeight, int printX, int printY, byte[]? bitmap)
	{
		// The signature (IIII[B)V reads as bytesWidth, dotHeight, printX, printY, then a byte
		// array, returning void. The method is protected, so only this class and its subclasses
		// call it.
		const string __id = "printGraphicC.(IIII[B)V";
		// NewArray creates a Java byte array holding a copy of bitmap, so the Java method works on
		// its own array.
		var native_bitmap = global::Android.Runtime.JNIEnv.NewArray (bitmap);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			__args [0] = new global::Java.Interop.JniArgumentValue (bytesWidth);
			__args [1] = new global::Java.Interop.JniArgumentValue (dotHeight);
			__args [2] = new global::Java.Interop.JniArgumentValue (printX);
			__args [3] = new global::Java.Interop.JniArgumentValue (printY);
			// The array reference goes last, in slot 4, after the four ints.
			__args [4] = new global::Java.Interop.JniArgumentValue (native_bitmap);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// With a null bitmap there is no managed array to update, so both the copy-back and
			// the delete are skipped.
			if (bitmap is not null) {
				// Copies the Java array back into bitmap so that changes made by the Java method
				// reach the caller's array. For example, if the Java side set element 0 to 0x0F,
				// bitmap[0] is 0x0F afterwards.
				global::Android.Runtime.JNIEnv.CopyArray (native_bitmap, bitmap);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitmap);
			}
			// Keeps bitmap reachable until the copy-back has finished.
			global::System.GC.KeepAlive (bitmap);
		}
	}

	/// <summary>
	/// Cached callback delegate for the parameterless printerCheck.
	/// </summary>
	static Delegate? cb_printerCheck;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of PrinterCheck().
	/// </summary>
	static Delegate GetPrinterCheckHandler ()
	{
		if (cb_printerCheck is null)
			cb_printerCheck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterCheck);
		return cb_printerCheck;
	}

	/// <summary>
	/// Entry that returns the override's int to Java without converting any arguments.
	/// </summary>
	static int n_PrinterCheck (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.PrinterCheck ();
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printerCheck' and count(parameter)=0]"
	[global::Android.Runtime.Register ("printerCheck", "()I", "GetPrinterCheckHandler")]
	public virtual unsafe int PrinterCheck ()
	{
		const string __id = "printerCheck.()I";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Cached callback delegate for printerCheck with a timeout.
	/// </summary>
	static Delegate? cb_printerCheck_I;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of PrinterCheck(int).
	/// </summary>
	static Delegate GetPrinterCheck_IHandler ()
	{
		if (cb_printerCheck_I is null)
			cb_printerCheck_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_PrinterCheck_I);
		return cb_printerCheck_I;
	}

	/// <summary>
	/// timeout passes through unchanged; its unit is decided by the Java method, not here.
	/// </summary>
	static int n_PrinterCheck_I (nint jnienv, nint native__this, int timeout)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.PrinterCheck (timeout);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printerCheck' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("printerCheck", "(I)I", "GetPrinterCheck_IHandler")]
	public virtual unsafe int PrinterCheck (int timeout)
	{
		const string __id = "printerCheck.(I)I";
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (timeout);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Cached callback delegate for the parameterless printerResults.
	/// </summary>
	static Delegate? cb_printerResults;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of PrinterResults().
	/// </summary>
	static Delegate GetPrinterResultsHandler ()
	{
		if (cb_printerResults is null)
			cb_printerResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrinterResults);
		return cb_printerResults;
	}

	/// <summary>
	/// Returns the override's int result to Java.
	/// </summary>
	static int n_PrinterResults (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.PrinterResults ();
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printerResults' and count(parameter)=0]"
	[global::Android.Runtime.Register ("printerResults", "()I", "GetPrinterResultsHandler")]
	public virtual unsafe int PrinterResults ()
	{
		const string __id = "printerResults.()I";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Cached callback delegate for printerResults with a timeout.
	/// </summary>
	static Delegate? cb_printerResults_I;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of PrinterResults(int).
	/// </summary>
	static Delegate GetPrinterResults_IHandler ()
	{
		if (cb_printerResults_I is null)
			cb_printerResults_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_PrinterResults_I);
		return cb_printerResults_I;
	}

	/// <summary>
	/// Passes timeout to the virtual overload and returns its result.
	/// </summary>
	static int n_PrinterResults_I (nint jnienv, nint native__this, int timeout)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.PrinterResults (timeout);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='printerResults' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("printerResults", "(I)I", "GetPrinterResults_IHandler")]
	public virtual unsafe int PrinterResults (int timeout)
	{
		const string __id = "printerResults.(I)I";
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (timeout);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Cached callback delegate for receiveByte.
	/// </summary>
	static Delegate? cb_receiveByte_arrayB;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of ReceiveByte.
	/// </summary>
	static Delegate GetReceiveByte_arrayBHandler ()
	{
		if (cb_receiveByte_arrayB is null)
			cb_receiveByte_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReceiveByte_arrayB);
		return cb_receiveByte_arrayB;
	}

	/// <summary>
	/// The buffer is copied in from Java, passed to the override, then copied back, so that
	/// whatever the override wrote into it reaches the Java caller's array.
	/// </summary>
	static int n_ReceiveByte_arrayB (nint jnienv, nint native__this, nint native_dataBuffer)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The managed copy is what the override fills; the Java array is only updated by the
		// copy-back below.
		byte[]? dataBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_dataBuffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
		int __ret = __this.ReceiveByte (dataBuffer);
		// The copy-back happens before the int is returned, and is skipped when no array was
		// obtained.
		if (dataBuffer is not null)
			global::Android.Runtime.JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='receiveByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("receiveByte", "([B)I", "GetReceiveByte_arrayBHandler")]
	public virtual unsafe int ReceiveByte (byte[]? dataBuffer)
	{
		const string __id = "receiveByte.([B)I";
		// The Java method receives a fresh Java array initialised from dataBuffer, not the managed
		// array itself.
		var native_dataBuffer = global::Android.Runtime.JNIEnv.NewArray (dataBuffer);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_dataBuffer);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// With a null dataBuffer nothing is copied back or deleted.
			if (dataBuffer is not null) {
				// This copy is what makes bytes written by the Java method appear in dataBuffer.
				// For example, after a call with new byte[16], the caller's array holds whatever
				// Java stored at indexes 0 to 15, and its length stays 16.
				global::Android.Runtime.JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataBuffer);
			}
			// Keeps dataBuffer reachable until the copy-back has finished.
			global::System.GC.KeepAlive (dataBuffer);
		}
	}

	/// <summary>
	/// Cached callback delegate for sendByte.
	/// </summary>
	static Delegate? cb_sendByte_arrayB;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of SendByte.
	/// </summary>
	static Delegate GetSendByte_arrayBHandler ()
	{
		if (cb_sendByte_arrayB is null)
			cb_sendByte_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendByte_arrayB);
		return cb_sendByte_arrayB;
	}

	/// <summary>
	/// Converts the Java array, calls the override, and copies the array back in the same way as
	/// the receiveByte callback.
	/// </summary>
	static void n_SendByte_arrayB (nint jnienv, nint native__this, nint native_dataBuffer)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		byte[]? dataBuffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_dataBuffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SendByte (dataBuffer);
		// The copy-back keeps the Java caller's array in step with any change the override made.
		if (dataBuffer is not null)
			global::Android.Runtime.JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='sendByte' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("sendByte", "([B)V", "GetSendByte_arrayBHandler")]
	public virtual unsafe void SendByte (byte[]? dataBuffer)
	{
		// The signature ([B)V makes the same array round trip as ReceiveByte even though nothing
		// is returned. After the call, the caller's array matches the Java array.
		const string __id = "sendByte.([B)V";
		var native_dataBuffer = global::Android.Runtime.JNIEnv.NewArray (dataBuffer);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_dataBuffer);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Skipped for a null dataBuffer, because there is no managed array to update.
			if (dataBuffer is not null) {
				// Copies Java's view of the buffer back before the local reference is deleted.
				global::Android.Runtime.JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataBuffer);
			}
			global::System.GC.KeepAlive (dataBuffer);
		}
	}

	/// <summary>
	/// Cached callback delegate for the deprecated sendPrinter.
	/// </summary>
	static Delegate? cb_sendPrinter;
	/// <summary>
	/// Marking the handler and the callback obsolete lets them refer to the obsolete SendPrinter
	/// without a compiler warning, because C# does not warn about obsolete uses inside obsolete
	/// members.
	/// </summary>
	[global::System.Obsolete]
#pragma warning disable 0169
	static Delegate GetSendPrinterHandler ()
	{
		if (cb_sendPrinter is null)
			cb_sendPrinter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendPrinter);
		return cb_sendPrinter;
	}

	/// <summary>
	/// Obsolete for the same reason as the handler: it calls SendPrinter directly.
	/// </summary>
	[global::System.Obsolete]
	static void n_SendPrinter (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.SendPrinter ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='sendPrinter' and count(parameter)=0]"
	[global::Android.Runtime.Register ("sendPrinter", "()V", "GetSendPrinterHandler")]
	[global::System.Obsolete ("deprecated")]
	public virtual unsafe void SendPrinter ()
	{
		// Still callable despite the attribute: it invokes sendPrinter with no arguments and no
		// result.
		const string __id = "sendPrinter.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cached callback delegate for status.
	/// </summary>
	static Delegate? cb_status;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of Status.
	/// </summary>
	static Delegate GetStatusHandler ()
	{
		if (cb_status is null)
			cb_status = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Status);
		return cb_status;
	}

	/// <summary>
	/// Returns the override's int to Java.
	/// </summary>
	static int n_Status (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.Status ();
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='status' and count(parameter)=0]"
	[global::Android.Runtime.Register ("status", "()I", "GetStatusHandler")]
	public virtual unsafe int Status ()
	{
		const string __id = "status.()I";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Cached callback delegate for write.
	/// </summary>
	static Delegate? cb_write_arrayB;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by the Register attribute of Write.
	/// </summary>
	static Delegate GetWrite_arrayBHandler ()
	{
		if (cb_write_arrayB is null)
			cb_write_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Write_arrayB);
		return cb_write_arrayB;
	}

	/// <summary>
	/// The argument keeps the name arg0 from its binding. It is converted to a managed byte[] for
	/// the override.
	/// </summary>
	static void n_Write_arrayB (nint jnienv, nint native__this, nint native_arg0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.CPCLPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		byte[]? arg0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_arg0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.Write (arg0);
		// Copies any change the override made back into the Java caller's array.
		if (arg0 is not null)
			global::Android.Runtime.JNIEnv.CopyArray (arg0, native_arg0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sewoo.jpos.printer']/class[@name='CPCLPrinter']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("write", "([B)V", "GetWrite_arrayBHandler")]
	public virtual unsafe void Write (byte[]? arg0)
	{
		// The signature ([B)V takes a byte array and returns nothing. It has the same shape as
		// sendByte but is a separate Java method with its own id.
		const string __id = "write.([B)V";
		var native_arg0 = global::Android.Runtime.JNIEnv.NewArray (arg0);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_arg0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copies the Java array back into arg0, then deletes the reference; both steps are
			// skipped for a null arg0.
			if (arg0 is not null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_arg0, arg0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_arg0);
			}
			// Keeps arg0 reachable until the copy-back has finished.
			global::System.GC.KeepAlive (arg0);
		}
	}

}
}
