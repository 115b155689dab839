/*
 * Exposes a Java printer-service class to .NET by forwarding each member across JNI. Calls from C#
 * pack their arguments into a stack array of JniArgumentValue and turn strings and arrays into
 * Java local references. They then invoke the Java member named by a "name.signature" key through
 * the shared _members table, and free those references afterwards. Calls from Java take the
 * opposite path: the handler named in each Register attribute yields a cached delegate to a static
 * n_ method, which finds the managed object for the Java this and calls the virtual member, so a
 * C# subclass override can answer calls made from Java. One string field is read and written
 * directly instead of through methods.
 */
using Android.Runtime;
using Com.Sewoo.Jpos;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Sewoo.Jpos;

/// <summary>
/// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class for this type, because
/// the named Java class already exists and is only being bound here.
/// </summary>
[Register("com/sewoo/jpos/POSPrinterService", DoNotGenerateAcw = true)]
public class POSPrinterService : Java.Lang.Object
{
    /// <summary>
    /// Single lookup table for the bound Java class, shared by every member below; method and field
    /// IDs are resolved through it by keys such as "alignment.(I)I", meaning name "alignment", one
    /// int parameter, int result.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/sewoo/jpos/POSPrinterService", typeof(POSPrinterService));

    /// <summary>
    /// Raw JNI handle of the Java class, taken from the same table so every caller sees one class
    /// reference.
    /// </summary>
    internal static IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        // Hands the base Java.Lang.Object this type's lookup table, so inherited plumbing resolves
        // members against this Java class and not a parent's.
        get { return _members; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        // The threshold class and type both name this binding's own Java class and managed type,
        // which the base type uses when deciding how far up the hierarchy a call belongs.
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java object that already exists; transfer says whether this wrapper takes over the
    /// passed reference or leaves it to the caller.
    /// </summary>
    protected POSPrinterService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "()V", "")]
    public unsafe POSPrinterService() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // JNI signature of the no-argument Java constructor: "()" for no parameters, "V" for void.
        const string __id = "()V";

        // A handle is already present when the Java side created the object first and is now
        // attaching this managed peer; building a second Java object here would leave one of them
        // unlinked.
        if (Handle != IntPtr.Zero)
            return;

        // StartCreateInstance allocates the Java object for GetType(), so a C# subclass gets its
        // own Java counterpart, SetHandle then adopts the returned local reference, and only
        // afterwards does FinishCreateInstance run the constructor against this, which needs the
        // handle set.
        var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance(__id, this, null);
    }

    /// <summary>
    /// Cached marshalling delegate for the getter below, built on first request and reused by every
    /// later lookup.
    /// </summary>
    static Delegate? cb_getCapRecBarCode;

    [Obsolete("deprecated")]
    public virtual unsafe bool CapRecBarCode
    {
        [Register("getCapRecBarCode", "()Z", "GetGetCapRecBarCodeHandler")] get
        {
            // Null argument pointer because the Java getter takes no parameters; "Z" in the key is
            // the JNI letter for boolean.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("getCapRecBarCode.()Z", this, null);
        }
    }

    [ObsoleteAttribute]
    static Delegate GetGetCapRecBarCodeHandler()
    {
        // Lazy creation: the delegate is built only when the runtime asks for this handler, which
        // happens when a managed subclass overrides the property and Java needs a native entry
        // point.
        if (cb_getCapRecBarCode is null)
            cb_getCapRecBarCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetCapRecBarCode);
        return cb_getCapRecBarCode;
    }

    [ObsoleteAttribute]
    static bool n_GetCapRecBarCode(IntPtr jnienv, IntPtr native__this)
    {
        // Maps the incoming Java this back to its managed peer without taking ownership of the
        // reference, then reads the virtual property so an override supplies the value; the
        // null-forgiving operator assumes a peer always exists.
        return Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CapRecBarCode;
    }

    static Delegate? cb_getMapMode;

    [Obsolete("deprecated")]
    public virtual unsafe int MapMode
    {
        [Register("getMapMode", "()I", "GetGetMapModeHandler")] get
        {
            // "I" is the JNI letter for a 32-bit int, which maps to C# int with no conversion.
            return _members.InstanceMethods.InvokeVirtualInt32Method("getMapMode.()I", this, null);
        }
    }

    [ObsoleteAttribute]
    static Delegate GetGetMapModeHandler()
    {
        if (cb_getMapMode is null)
            cb_getMapMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMapMode);
        return cb_getMapMode;
    }

    [ObsoleteAttribute]
    static int n_GetMapMode(IntPtr jnienv, IntPtr native__this)
    {
        return Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MapMode;
    }

    static Delegate? cb_getRecLineChars;

    [Obsolete("deprecated")]
    public virtual unsafe int RecLineChars
    {
        [Register("getRecLineChars", "()I", "GetGetRecLineCharsHandler")] get
        {
            // Reads the Java getter through the same int path as MapMode; only the key differs.
            return _members.InstanceMethods.InvokeVirtualInt32Method("getRecLineChars.()I", this, null);
        }
    }

    [ObsoleteAttribute]
    static Delegate GetGetRecLineCharsHandler()
    {
        if (cb_getRecLineChars is null)
            cb_getRecLineChars = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetRecLineChars);
        return cb_getRecLineChars;
    }

    [ObsoleteAttribute]
    static int n_GetRecLineChars(IntPtr jnienv, IntPtr native__this)
    {
        return Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RecLineChars;
    }

    static Delegate? cb_getRecLineWidth;

    [Obsolete("deprecated")]
    public virtual unsafe int RecLineWidth
    {
        [Register("getRecLineWidth", "()I", "GetGetRecLineWidthHandler")] get
        {
            // Identical int getter path; the key string alone selects which Java method runs.
            return _members.InstanceMethods.InvokeVirtualInt32Method("getRecLineWidth.()I", this, null);
        }
    }

    [ObsoleteAttribute]
    static Delegate GetGetRecLineWidthHandler()
    {
        if (cb_getRecLineWidth is null)
            cb_getRecLineWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetRecLineWidth);
        return cb_getRecLineWidth;
    }

    [ObsoleteAttribute]
    static int n_GetRecLineWidth(IntPtr jnienv, IntPtr native__this)
    {
        return Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RecLineWidth;
    }

    /// <summary>
    /// Each bound method below repeats one layout: a delegate cache, a handler that fills it, a
    /// static n_ entry point for calls arriving from Java, and the public virtual method that calls
    /// into Java.
    /// </summary>
    static Delegate? cb_alignment_I;
#pragma warning disable 0169
    static Delegate GetAlignment_IHandler()
    {
        if (cb_alignment_I is null)
            cb_alignment_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Alignment_I);
        return cb_alignment_I;
    }

    static int n_Alignment_I(IntPtr jnienv, IntPtr native__this, int align)
    {
        // Forwards the Java int unchanged to the virtual method and returns its int to Java.
        return Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Alignment(align);
    }
#pragma warning restore 0169

    [Register("alignment", "(I)I", "GetAlignment_IHandler")]
    public virtual unsafe int Alignment(int align)
    {
        // One stack slot per Java parameter; the slot order must match the parameter order in the
        // signature.
        var __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(align);
        return _members.InstanceMethods.InvokeVirtualInt32Method("alignment.(I)I", this, __args);
    }

    static Delegate? cb_getBarCodeSymbol_I;
#pragma warning disable 0169
    static Delegate GetGetBarCodeSymbol_IHandler()
    {
        if (cb_getBarCodeSymbol_I is null)
            cb_getBarCodeSymbol_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_B)n_GetBarCodeSymbol_I);
        return cb_getBarCodeSymbol_I;
    }

    static sbyte n_GetBarCodeSymbol_I(IntPtr jnienv, IntPtr native__this, int symbol)
    {
        return Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetBarCodeSymbol(symbol);
    }
#pragma warning restore 0169

    [Register("getBarCodeSymbol", "(I)B", "GetGetBarCodeSymbol_IHandler")]
    public virtual unsafe sbyte GetBarCodeSymbol(int symbol)
    {
        var __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(symbol);
        // Java bytes range from -128 to 127, so a byte-returning Java method maps to
        // InvokeVirtualSByteMethod and the C# sbyte result keeps that range.
        return _members.InstanceMethods.InvokeVirtualSByteMethod("getBarCodeSymbol.(I)B", this, __args);
    }

    static Delegate? cb_printBarCode_ILjava_lang_String_IIIII;
#pragma warning disable 0169
    static Delegate GetPrintBarCode_ILjava_lang_String_IIIIIHandler()
    {
        if (cb_printBarCode_ILjava_lang_String_IIIII is null)
            cb_printBarCode_ILjava_lang_String_IIIII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILIIIII_V)n_PrintBarCode_ILjava_lang_String_IIIII);
        return cb_printBarCode_ILjava_lang_String_IIIII;
    }

    /// <summary>
    /// Entry point for Java calls into a managed override; the string arrives as a Java reference
    /// and the five trailing ints pass through untouched.
    /// </summary>
    static void n_PrintBarCode_ILjava_lang_String_IIIII(IntPtr jnienv, IntPtr native__this, int station, IntPtr native_data, int symbology, int height, int width, int alignment, int textPosition)
    {
        var __this = Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // DoNotTransfer leaves the incoming Java string reference owned by the JNI call frame, so
        // this method only copies its text and does not free it.
        string? data = JNIEnv.GetString(native_data, JniHandleOwnership.DoNotTransfer);
        __this.PrintBarCode(station, data!, symbology, height, width, alignment, textPosition);
    }
#pragma warning restore 0169

    /// <summary>
    /// Tracing the signature "(ILjava/lang/String;IIIII)V": one int, one String, five ints and a
    /// void result, which is exactly the seven arguments and their order below.
    /// </summary>
    [Register("printBarCode", "(ILjava/lang/String;IIIII)V", "GetPrintBarCode_ILjava_lang_String_IIIIIHandler")]
    public virtual unsafe void PrintBarCode(int station, string data, int symbology, int height, int width, int alignment, int textPosition)
    {
        // Creates a Java copy of the managed string as a local reference, which this method now
        // owns and must release.
        IntPtr native_data = JNIEnv.NewString(data);
        try
        {
            var __args = stackalloc JniArgumentValue[7];
            __args[0] = new JniArgumentValue(station);
            __args[1] = new JniArgumentValue(native_data);
            __args[2] = new JniArgumentValue(symbology);
            __args[3] = new JniArgumentValue(height);
            __args[4] = new JniArgumentValue(width);
            __args[5] = new JniArgumentValue(alignment);
            __args[6] = new JniArgumentValue(textPosition);
            // The Java method receives the station, the string reference and the five layout ints
            // in slot order; swapping any two int slots would compile but pass the wrong values.
            _members.InstanceMethods.InvokeVirtualVoidMethod("printBarCode.(ILjava/lang/String;IIIII)V", this, __args);
        }
        finally
        {
            // Released in finally so the local reference is freed even when the Java call throws;
            // local references are a limited per-thread resource.
            JNIEnv.DeleteLocalRef(native_data);
        }
    }

    static Delegate? cb_printBitmap_IarrayarrayIII;
#pragma warning disable 0169
    static Delegate GetPrintBitmap_IarrayarrayIIIHandler()
    {
        if (cb_printBitmap_IarrayarrayIII is null)
            cb_printBitmap_IarrayarrayIII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILII_I)n_PrintBitmap_IarrayarrayIII);
        return cb_printBitmap_IarrayarrayIII;
    }

    static int n_PrintBitmap_IarrayarrayIII(IntPtr jnienv, IntPtr native__this, int station, IntPtr native_bImage, int width, int alignment)
    {
        var __this = Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Copies the Java int[][] into a new managed jagged array of int[] rows; the managed
        // override then works on that copy, not on Java memory.
        var bImage = (int[][]?)JNIEnv.GetArray(native_bImage, JniHandleOwnership.DoNotTransfer, typeof(int[]));
        int __ret = __this.PrintBitmap(station, bImage!, width, alignment);
        // Writes the copy back into the Java array after the override runs, so any changes it made
        // to the pixel rows are visible to the Java caller.
        if (bImage is not null) JNIEnv.CopyArray(bImage, native_bImage);
        return __ret;
    }
#pragma warning restore 0169

    [Register("printBitmap", "(I[[III)I", "GetPrintBitmap_IarrayarrayIIIHandler")]
    public virtual unsafe int PrintBitmap(int station, int[][] bImage, int width, int alignment)
    {
        // Builds a Java int[][] holding a copy of the managed rows; the Java method works on that
        // copy.
        IntPtr native_bImage = JNIEnv.NewArray(bImage);
        try
        {
            var __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(station);
            __args[1] = new JniArgumentValue(native_bImage);
            __args[2] = new JniArgumentValue(width);
            __args[3] = new JniArgumentValue(alignment);
            // Signature "(I[[III)I": an int, a two-dimensional int array, two ints, and an int
            // result.
            return _members.InstanceMethods.InvokeVirtualInt32Method("printBitmap.(I[[III)I", this, __args);
        }
        finally
        {
            // After the call the Java array's contents are copied back into bImage, so edits made
            // on the Java side reach the caller's array, and then the local reference is freed.
            if (bImage is not null)
            {
                JNIEnv.CopyArray(native_bImage, bImage);
                JNIEnv.DeleteLocalRef(native_bImage);
            }
            // Keeps the managed array reachable until the copy-back and cleanup above have
            // finished.
            GC.KeepAlive(bImage);
        }
    }

    static Delegate? cb_printBitmap_ILjava_lang_String_II;
#pragma warning disable 0169
    static Delegate GetPrintBitmap_ILjava_lang_String_IIHandler()
    {
        if (cb_printBitmap_ILjava_lang_String_II is null)
            cb_printBitmap_ILjava_lang_String_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILII_I)n_PrintBitmap_ILjava_lang_String_II);
        return cb_printBitmap_ILjava_lang_String_II;
    }

    static int n_PrintBitmap_ILjava_lang_String_II(IntPtr jnienv, IntPtr native__this, int station, IntPtr native_filePath, int width, int alignment)
    {
        var __this = Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        string? filePath = JNIEnv.GetString(native_filePath, JniHandleOwnership.DoNotTransfer);
        // Converts the path to a managed string and calls the string overload, so overload
        // resolution here depends on filePath being typed as string.
        return __this.PrintBitmap(station, filePath!, width, alignment);
    }
#pragma warning restore 0169

    [Register("printBitmap", "(ILjava/lang/String;II)I", "GetPrintBitmap_ILjava_lang_String_IIHandler")]
    public virtual unsafe int PrintBitmap(int station, string filePath, int width, int alignment)
    {
        // Local Java string for the path, released in the finally block below whether or not the
        // call succeeds.
        IntPtr native_filePath = JNIEnv.NewString(filePath);
        try
        {
            var __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(station);
            __args[1] = new JniArgumentValue(native_filePath);
            __args[2] = new JniArgumentValue(width);
            __args[3] = new JniArgumentValue(alignment);
            // The key's parameter list tells this overload apart from the int[][] one; both share
            // the Java method name printBitmap.
            return _members.InstanceMethods.InvokeVirtualInt32Method("printBitmap.(ILjava/lang/String;II)I", this, __args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_filePath);
        }
    }

    static Delegate? cb_printNormal_ILjava_lang_String_;
#pragma warning disable 0169
    static Delegate GetPrintNormal_ILjava_lang_String_Handler()
    {
        if (cb_printNormal_ILjava_lang_String_ is null)
            cb_printNormal_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_PrintNormal_ILjava_lang_String_);
        return cb_printNormal_ILjava_lang_String_;
    }

    static void n_PrintNormal_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int station, IntPtr native_data)
    {
        var __this = Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        string? data = JNIEnv.GetString(native_data, JniHandleOwnership.DoNotTransfer);
        __this.PrintNormal(station, data!);
    }
#pragma warning restore 0169

    [Register("printNormal", "(ILjava/lang/String;)V", "GetPrintNormal_ILjava_lang_String_Handler")]
    public virtual unsafe void PrintNormal(int station, string data)
    {
        IntPtr native_data = JNIEnv.NewString(data);
        try
        {
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(station);
            __args[1] = new JniArgumentValue(native_data);
            // Two slots, station then the Java string, matching "(ILjava/lang/String;)V".
            _members.InstanceMethods.InvokeVirtualVoidMethod("printNormal.(ILjava/lang/String;)V", this, __args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_data);
        }
    }

    /// <summary>
    /// Bound to a Java instance field, not a method, so there is no handler and no way for a
    /// subclass to override it.
    /// </summary>
    [Register("fontTypefaceList")]
    public string FontTypefaceList
    {
        get
        {
            // Reads the field as an object reference; the result is a new local reference.
            var __v = _members.InstanceFields.GetObjectValue("fontTypefaceList.Ljava/lang/String;", this);
            // TransferLocalRef hands that local reference to the conversion, which frees it after
            // copying the text.
            return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        set
        {
            // Temporary Java string for the new value; after SetValue the field holds its own
            // reference, so this local one can be dropped.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                // Wraps the raw handle for the field setter; the key names field fontTypefaceList
                // with type java.lang.String.
                _members.InstanceFields.SetValue("fontTypefaceList.Ljava/lang/String;", this, new JniObjectReference(native_value));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    static Delegate? cb_selectPrinterModel_I;
#pragma warning disable 0169
    /// <summary>
    /// Marked obsolete to match the deprecated public method it dispatches to.
    /// </summary>
    [Obsolete]
    static Delegate GetSelectPrinterModel_IHandler()
    {
        if (cb_selectPrinterModel_I is null)
            cb_selectPrinterModel_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SelectPrinterModel_I);
        return cb_selectPrinterModel_I;
    }

    [Obsolete]
    static void n_SelectPrinterModel_I(IntPtr jnienv, IntPtr native__this, int productN)
    {
        // Passes the int straight through; the void Java method has no result to return.
        Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SelectPrinterModel(productN);
    }
#pragma warning restore 0169

    [Obsolete("deprecated")]
    [Register("selectPrinterModel", "(I)V", "GetSelectPrinterModel_IHandler")]
    public virtual unsafe void SelectPrinterModel(int productN)
    {
        var __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(productN);
        // The Java method returns void, so nothing comes back from the call.
        _members.InstanceMethods.InvokeVirtualVoidMethod("selectPrinterModel.(I)V", this, __args);
    }

    static Delegate? cb_sendMSRInit;
#pragma warning disable 0169
    static Delegate GetSendMSRInitHandler()
    {
        if (cb_sendMSRInit is null)
            cb_sendMSRInit = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SendMSRInit);
        return cb_sendMSRInit;
    }

    static void n_SendMSRInit(IntPtr jnienv, IntPtr native__this)
    {
        Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SendMSRInit();
    }
#pragma warning restore 0169

    [Register("sendMSRInit", "()V", "GetSendMSRInitHandler")]
    public virtual unsafe void SendMSRInit()
    {
        // No arguments, so the argument pointer is null.
        _members.InstanceMethods.InvokeVirtualVoidMethod("sendMSRInit.()V", this, null);
    }

    static Delegate? cb_sendMSRMode_I;
#pragma warning disable 0169
    static Delegate GetSendMSRMode_IHandler()
    {
        if (cb_sendMSRMode_I is null)
            cb_sendMSRMode_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SendMSRMode_I);
        return cb_sendMSRMode_I;
    }

    static void n_SendMSRMode_I(IntPtr jnienv, IntPtr native__this, int mode)
    {
        Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SendMSRMode(mode);
    }
#pragma warning restore 0169

    [Register("sendMSRMode", "(I)V", "GetSendMSRMode_IHandler")]
    public virtual unsafe void SendMSRMode(int mode)
    {
        var __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(mode);
        // Single int passed in slot 0, matching "(I)V".
        _members.InstanceMethods.InvokeVirtualVoidMethod("sendMSRMode.(I)V", this, __args);
    }

    static Delegate? cb_sendMSRStatusCheck;
#pragma warning disable 0169
    static Delegate GetSendMSRStatusCheckHandler()
    {
        if (cb_sendMSRStatusCheck is null)
            cb_sendMSRStatusCheck = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SendMSRStatusCheck);
        return cb_sendMSRStatusCheck;
    }

    static void n_SendMSRStatusCheck(IntPtr jnienv, IntPtr native__this)
    {
        Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SendMSRStatusCheck();
    }
#pragma warning restore 0169

    [Register("sendMSRStatusCheck", "()V", "GetSendMSRStatusCheckHandler")]
    public virtual unsafe void SendMSRStatusCheck()
    {
        // Same no-argument void call shape as SendMSRInit; only the key differs.
        _members.InstanceMethods.InvokeVirtualVoidMethod("sendMSRStatusCheck.()V", this, null);
    }

    static Delegate? cb_sendMSRtoNormalMode;
#pragma warning disable 0169
    static Delegate GetSendMSRtoNormalModeHandler()
    {
        if (cb_sendMSRtoNormalMode is null)
            cb_sendMSRtoNormalMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SendMSRtoNormalMode);
        return cb_sendMSRtoNormalMode;
    }

    static void n_SendMSRtoNormalMode(IntPtr jnienv, IntPtr native__this)
    {
        Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SendMSRtoNormalMode();
    }
#pragma warning restore 0169

    [Register("sendMSRtoNormalMode", "()V", "GetSendMSRtoNormalModeHandler")]
    public virtual unsafe void SendMSRtoNormalMode()
    {
        // Same no-argument path again, selected by its own key.
        _members.InstanceMethods.InvokeVirtualVoidMethod("sendMSRtoNormalMode.()V", this, null);
    }

    static Delegate? cb_setBarCodeDataPosition_I;
#pragma warning disable 0169
    static Delegate GetSetBarCodeDataPosition_IHandler()
    {
        if (cb_setBarCodeDataPosition_I is null)
            cb_setBarCodeDataPosition_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_SetBarCodeDataPosition_I);
        return cb_setBarCodeDataPosition_I;
    }

    static int n_SetBarCodeDataPosition_I(IntPtr jnienv, IntPtr native__this, int position)
    {
        return Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetBarCodeDataPosition(position);
    }
#pragma warning restore 0169

    [Register("setBarCodeDataPosition", "(I)I", "GetSetBarCodeDataPosition_IHandler")]
    public virtual unsafe int SetBarCodeDataPosition(int position)
    {
        var __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(position);
        // Returns whatever int the Java method produces; this binding does not interpret it.
        return _members.InstanceMethods.InvokeVirtualInt32Method("setBarCodeDataPosition.(I)I", this, __args);
    }

    static Delegate? cb_setBarCodeHeight_I;
#pragma warning disable 0169
    static Delegate GetSetBarCodeHeight_IHandler()
    {
        if (cb_setBarCodeHeight_I is null)
            cb_setBarCodeHeight_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_SetBarCodeHeight_I);
        return cb_setBarCodeHeight_I;
    }

    static int n_SetBarCodeHeight_I(IntPtr jnienv, IntPtr native__this, int height)
    {
        return Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetBarCodeHeight(height);
    }
#pragma warning restore 0169

    [Register("setBarCodeHeight", "(I)I", "GetSetBarCodeHeight_IHandler")]
    public virtual unsafe int SetBarCodeHeight(int height)
    {
        var __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(height);
        // Same int-in, int-out path as SetBarCodeDataPosition.
        return _members.InstanceMethods.InvokeVirtualInt32Method("setBarCodeHeight.(I)I", this, __args);
    }

    static Delegate? cb_setBarCodeWidth_II;
#pragma warning disable 0169
    static Delegate GetSetBarCodeWidth_IIHandler()
    {
        if (cb_setBarCodeWidth_II is null)
            cb_setBarCodeWidth_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_I)n_SetBarCodeWidth_II);
        return cb_setBarCodeWidth_II;
    }

    static int n_SetBarCodeWidth_II(IntPtr jnienv, IntPtr native__this, int width, int dataLength)
    {
        return Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetBarCodeWidth(width, dataLength);
    }
#pragma warning restore 0169

    [Register("setBarCodeWidth", "(II)I", "GetSetBarCodeWidth_IIHandler")]
    public virtual unsafe int SetBarCodeWidth(int width, int dataLength)
    {
        // Slot 0 is width and slot 1 is dataLength; the order follows the Java parameter list.
        var __args = stackalloc JniArgumentValue[2];
        __args[0] = new JniArgumentValue(width);
        __args[1] = new JniArgumentValue(dataLength);
        return _members.InstanceMethods.InvokeVirtualInt32Method("setBarCodeWidth.(II)I", this, __args);
    }

    static Delegate? cb_setBitmap_IILjava_lang_String_II;
#pragma warning disable 0169
    static Delegate GetSetBitmap_IILjava_lang_String_IIHandler()
    {
        if (cb_setBitmap_IILjava_lang_String_II is null)
            cb_setBitmap_IILjava_lang_String_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIILII_I)n_SetBitmap_IILjava_lang_String_II);
        return cb_setBitmap_IILjava_lang_String_II;
    }

    /// <summary>
    /// Five Java arguments arrive: two ints, a string reference and two ints; only the string needs
    /// converting before the managed call.
    /// </summary>
    static int n_SetBitmap_IILjava_lang_String_II(IntPtr jnienv, IntPtr native__this, int bitmapNumber, int station, IntPtr native_fileName, int width, int alignment)
    {
        var __this = Java.Lang.Object.GetObject<POSPrinterService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        string? fileName = JNIEnv.GetString(native_fileName, JniHandleOwnership.DoNotTransfer);
        return __this.SetBitmap(bitmapNumber, station, fileName!, width, alignment);
    }
#pragma warning restore 0169

    [Register("setBitmap", "(IILjava/lang/String;II)I", "GetSetBitmap_IILjava_lang_String_IIHandler")]
    public virtual unsafe int SetBitmap(int bitmapNumber, int station, string fileName, int width, int alignment)
    {
        // Tracing "(IILjava/lang/String;II)I": bitmapNumber and station as the two leading ints,
        // the file name as the String, width and alignment as the trailing ints, and an int
        // result.
        IntPtr native_fileName = JNIEnv.NewString(fileName);
        try
        {
            var __args = stackalloc JniArgumentValue[5];
            __args[0] = new JniArgumentValue(bitmapNumber);
            __args[1] = new JniArgumentValue(station);
            __args[2] = new JniArgumentValue(native_fileName);
            __args[3] = new JniArgumentValue(width);
            __args[4] = new JniArgumentValue(alignment);
            return _members.InstanceMethods.InvokeVirtualInt32Method("setBitmap.(IILjava/lang/String;II)I", this, __args);
        }
        finally
        {
            // Frees the Java file-name string after the call, including when the call throws.
            JNIEnv.DeleteLocalRef(native_fileName);
        }
    }
}
