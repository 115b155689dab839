/*
 * Exposes the Java printer class com/sewoo/jpos/printer/lkp31/LKP31Printer and two of its
 * protected Java fields to managed code. Each public virtual method packs its arguments into a
 * stack-allocated JNI argument block and calls the Java method with the matching signature through
 * the shared JniPeerMembers. Each method also has a cached delegate, a handler getter and an n_
 * callback. The runtime uses these when a managed subclass overrides the method, so that calls
 * from Java reach the override. Strings and arrays travel as JNI local references that are
 * released after the call, and arrays are copied in both directions.
 */
#pragma warning disable 1591
#nullable restore

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Printer.Lkp31 {
	/// <summary>
	/// The Java class already exists, so no Java wrapper is produced for this type; the name must
	/// match the Java class exactly for any lookup here to succeed.
	/// </summary>
	[global::Android.Runtime.Register ("com/sewoo/jpos/printer/lkp31/LKP31Printer", DoNotGenerateAcw=true)]
	public class LKP31Printer : global::Java.Lang.Object {

		/// <summary>
		/// Every method and field accessor below names its target with a "name.signature" string
		/// and resolves it through this one shared instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/printer/lkp31/LKP31Printer", typeof (LKP31Printer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1051:Non-overridable virtual call in constructor", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1051:Non-overridable virtual call in constructor", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1051:Non-overridable virtual call in constructor", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java printer object handed to managed code; transfer
		/// decides whether the wrapper owns the reference.
		/// </summary>
		protected LKP31Printer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LKP31Printer ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means a Java object is bound to this instance, so
			// creating another is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so a managed subclass gets a Java object of its own
			// class; SetHandle takes over the local reference before FinishCreateInstance runs the
			// no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Filled on first request and kept in a static field, so the delegate stays reachable
		/// while native code can call it and is not rebuilt later.
		/// </summary>
		static Delegate? cb_BlackMarkSearch;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BlackMarkSearch; the runtime calls it by that name
		/// when a managed subclass overrides the method and registers the returned delegate as the
		/// Java method's native body.
		/// </summary>
		static Delegate GetBlackMarkSearchHandler ()
		{
			if (cb_BlackMarkSearch == null)
				cb_BlackMarkSearch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_BlackMarkSearch);
			return cb_BlackMarkSearch;
		}

		/// <summary>
		/// Entry from Java into an overriding subclass: it maps the Java this reference to its
		/// managed object and calls the virtual method, so the override runs.
		/// </summary>
		static int n_BlackMarkSearch (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame; the wrapper must
			// neither take it over nor release it.
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BlackMarkSearch ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()I" is the JNI signature, meaning no parameters and an int result; it must match the
		/// Java method or the lookup fails.
		/// </summary>
		[Register ("BlackMarkSearch", "()I", "GetBlackMarkSearchHandler")]
		public unsafe virtual int BlackMarkSearch ()
		{
			const string __id = "BlackMarkSearch.()I";
			// With no parameters the argument block is null. When this is a managed subclass, the
			// call goes nonvirtually to the Java implementation, so a base call from an override
			// does not loop back into itself.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_FormPrint;
#pragma warning disable 0169
		static Delegate GetFormPrintHandler ()
		{
			if (cb_FormPrint == null)
				cb_FormPrint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_FormPrint);
			return cb_FormPrint;
		}

		static int n_FormPrint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FormPrint ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as BlackMarkSearch: no arguments and an int result taken straight from Java.
		/// </summary>
		[Register ("FormPrint", "()I", "GetFormPrintHandler")]
		public unsafe virtual int FormPrint ()
		{
			const string __id = "FormPrint.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_LoadForm_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadForm_Ljava_lang_String_Handler ()
		{
			if (cb_LoadForm_Ljava_lang_String_ == null)
				cb_LoadForm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LoadForm_Ljava_lang_String_);
			return cb_LoadForm_Ljava_lang_String_;
		}

		static int n_LoadForm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_FormName)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The form name is copied into a managed string; the Java reference stays owned by the
			// call frame, so nothing is released here.
			string? FormName = JNIEnv.GetString (native_FormName, JniHandleOwnership.DoNotTransfer)!;
			return __this.LoadForm (FormName);
		}
#pragma warning restore 0169

		[Register ("LoadForm", "(Ljava/lang/String;)I", "GetLoadForm_Ljava_lang_String_Handler")]
		public unsafe virtual int LoadForm (string? FormName)
		{
			const string __id = "LoadForm.(Ljava/lang/String;)I";
			// NewString creates a Java string and a local reference to it. The finally block
			// releases that reference whether the call returns or throws, so repeated calls do not
			// fill the local reference table.
			IntPtr native_FormName = JNIEnv.NewString (FormName);
			try {
				// One slot per Java parameter, filled in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_FormName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_FormName);
			}
		}

		static Delegate? cb_PrintBitmapXY_IIarrayB;
#pragma warning disable 0169
		static Delegate GetPrintBitmapXY_IIarrayBHandler ()
		{
			if (cb_PrintBitmapXY_IIarrayB == null)
				cb_PrintBitmapXY_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_PrintBitmapXY_IIarrayB);
			return cb_PrintBitmapXY_IIarrayB;
		}

		static int n_PrintBitmapXY_IIarrayB (IntPtr jnienv, IntPtr native__this, int AbsX, int AbsY, IntPtr native_BitmapArray)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java bytes into a new managed array. After the override runs,
			// its contents are copied back so changes made by the override reach the Java caller;
			// the null check skips the copy-back when there is no array.
			byte[]? BitmapArray = (byte[]?) JNIEnv.GetArray (native_BitmapArray, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PrintBitmapXY (AbsX, AbsY, BitmapArray);
			if (BitmapArray != null)
				JNIEnv.CopyArray (BitmapArray, native_BitmapArray);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("PrintBitmapXY", "(II[B)I", "GetPrintBitmapXY_IIarrayBHandler")]
		public unsafe virtual int PrintBitmapXY (int AbsX, int AbsY, byte[]? BitmapArray)
		{
			const string __id = "PrintBitmapXY.(II[B)I";
			// The Java side works on this Java copy of BitmapArray, not on the managed array
			// itself.
			IntPtr native_BitmapArray = JNIEnv.NewArray (BitmapArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slots follow "(II[B)I": for PrintBitmapXY(50, 120, data), slot 0 gets 50, slot 1
				// gets 120 and slot 2 the array reference.
				__args [0] = new JniArgumentValue (AbsX);
				__args [1] = new JniArgumentValue (AbsY);
				__args [2] = new JniArgumentValue (native_BitmapArray);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copying back makes anything Java wrote into its copy show up in the caller's
				// array before the reference is released; with a null array there is nothing to
				// copy or release.
				if (BitmapArray != null) {
					JNIEnv.CopyArray (native_BitmapArray, BitmapArray);
					JNIEnv.DeleteLocalRef (native_BitmapArray);
				}

				// Keeps the managed array reachable until the copy-back and release have finished.
				GC.KeepAlive (BitmapArray);
			}
		}

		static Delegate? cb_PrintBitmapXY_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintBitmapXY_IILjava_lang_String_Handler ()
		{
			if (cb_PrintBitmapXY_IILjava_lang_String_ == null)
				cb_PrintBitmapXY_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_PrintBitmapXY_IILjava_lang_String_);
			return cb_PrintBitmapXY_IILjava_lang_String_;
		}

		static int n_PrintBitmapXY_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int AbsX, int AbsY, IntPtr native_BitmapName)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? BitmapName = JNIEnv.GetString (native_BitmapName, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintBitmapXY (AbsX, AbsY, BitmapName);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third argument's type picks this string overload over the byte-array one. Each
		/// overload has its own signature, handler and cached delegate, so a subclass can override
		/// them separately.
		/// </summary>
		[Register ("PrintBitmapXY", "(IILjava/lang/String;)I", "GetPrintBitmapXY_IILjava_lang_String_Handler")]
		public unsafe virtual int PrintBitmapXY (int AbsX, int AbsY, string? BitmapName)
		{
			const string __id = "PrintBitmapXY.(IILjava/lang/String;)I";
			// The string is released in finally, just as in LoadForm.
			IntPtr native_BitmapName = JNIEnv.NewString (BitmapName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (AbsX);
				__args [1] = new JniArgumentValue (AbsY);
				__args [2] = new JniArgumentValue (native_BitmapName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_BitmapName);
			}
		}

		static Delegate? cb_PrintBoxXY_IIIII;
#pragma warning disable 0169
		static Delegate GetPrintBoxXY_IIIIIHandler ()
		{
			if (cb_PrintBoxXY_IIIII == null)
				cb_PrintBoxXY_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_I) n_PrintBoxXY_IIIII);
			return cb_PrintBoxXY_IIIII;
		}

		/// <summary>
		/// Java passes the five ints unchanged, so the callback forwards them in the same order.
		/// </summary>
		static int n_PrintBoxXY_IIIII (IntPtr jnienv, IntPtr native__this, int startX, int startY, int endX, int endY, int thick)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintBoxXY (startX, startY, endX, endY, thick);
		}
#pragma warning restore 0169

		[Register ("PrintBoxXY", "(IIIII)I", "GetPrintBoxXY_IIIIIHandler")]
		public unsafe virtual int PrintBoxXY (int startX, int startY, int endX, int endY, int thick)
		{
			const string __id = "PrintBoxXY.(IIIII)I";
			// JNI arguments are positional, so the slots must stay in the order startX, startY,
			// endX, endY, thick; for PrintBoxXY(10, 20, 300, 150, 2), slot 2 holds 300 and slot 4
			// holds 2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (startX);
			__args [1] = new JniArgumentValue (startY);
			__args [2] = new JniArgumentValue (endX);
			__args [3] = new JniArgumentValue (endY);
			__args [4] = new JniArgumentValue (thick);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_PrintHorizontalLine_IIII;
#pragma warning disable 0169
		static Delegate GetPrintHorizontalLine_IIIIHandler ()
		{
			if (cb_PrintHorizontalLine_IIII == null)
				cb_PrintHorizontalLine_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_I) n_PrintHorizontalLine_IIII);
			return cb_PrintHorizontalLine_IIII;
		}

		static int n_PrintHorizontalLine_IIII (IntPtr jnienv, IntPtr native__this, int startX, int startY, int endX, int thick)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintHorizontalLine (startX, startY, endX, thick);
		}
#pragma warning restore 0169

		/// <summary>
		/// Four ints with endX and no endY, hence "(IIII)I" rather than the box's five-int
		/// signature.
		/// </summary>
		[Register ("PrintHorizontalLine", "(IIII)I", "GetPrintHorizontalLine_IIIIHandler")]
		public unsafe virtual int PrintHorizontalLine (int startX, int startY, int endX, int thick)
		{
			const string __id = "PrintHorizontalLine.(IIII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (startX);
			__args [1] = new JniArgumentValue (startY);
			__args [2] = new JniArgumentValue (endX);
			__args [3] = new JniArgumentValue (thick);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_PrintLineXY_IIIII;
#pragma warning disable 0169
		static Delegate GetPrintLineXY_IIIIIHandler ()
		{
			if (cb_PrintLineXY_IIIII == null)
				cb_PrintLineXY_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_I) n_PrintLineXY_IIIII);
			return cb_PrintLineXY_IIIII;
		}

		static int n_PrintLineXY_IIIII (IntPtr jnienv, IntPtr native__this, int startX, int startY, int endX, int endY, int thick)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintLineXY (startX, startY, endX, endY, thick);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same five-int signature as PrintBoxXY; only the method name in the id tells the two
		/// lookups apart.
		/// </summary>
		[Register ("PrintLineXY", "(IIIII)I", "GetPrintLineXY_IIIIIHandler")]
		public unsafe virtual int PrintLineXY (int startX, int startY, int endX, int endY, int thick)
		{
			const string __id = "PrintLineXY.(IIIII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (startX);
			__args [1] = new JniArgumentValue (startY);
			__args [2] = new JniArgumentValue (endX);
			__args [3] = new JniArgumentValue (endY);
			__args [4] = new JniArgumentValue (thick);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_PrintTextXY_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintTextXY_IILjava_lang_String_Handler ()
		{
			if (cb_PrintTextXY_IILjava_lang_String_ == null)
				cb_PrintTextXY_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_PrintTextXY_IILjava_lang_String_);
			return cb_PrintTextXY_IILjava_lang_String_;
		}

		static int n_PrintTextXY_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int AbsX, int AbsY, IntPtr native_Data)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? Data = JNIEnv.GetString (native_Data, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintTextXY (AbsX, AbsY, Data);
		}
#pragma warning restore 0169

		[Register ("PrintTextXY", "(IILjava/lang/String;)I", "GetPrintTextXY_IILjava_lang_String_Handler")]
		public unsafe virtual int PrintTextXY (int AbsX, int AbsY, string? Data)
		{
			const string __id = "PrintTextXY.(IILjava/lang/String;)I";
			// The text goes to Java as a new local string reference, released in finally after the
			// call.
			IntPtr native_Data = JNIEnv.NewString (Data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (AbsX);
				__args [1] = new JniArgumentValue (AbsY);
				__args [2] = new JniArgumentValue (native_Data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_Data);
			}
		}

		static Delegate? cb_PrintVerticalLine_IIII;
#pragma warning disable 0169
		static Delegate GetPrintVerticalLine_IIIIHandler ()
		{
			if (cb_PrintVerticalLine_IIII == null)
				cb_PrintVerticalLine_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_I) n_PrintVerticalLine_IIII);
			return cb_PrintVerticalLine_IIII;
		}

		static int n_PrintVerticalLine_IIII (IntPtr jnienv, IntPtr native__this, int startX, int startY, int endY, int thick)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintVerticalLine (startX, startY, endY, thick);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes endY where PrintHorizontalLine takes endX; both share "(IIII)I", so only the name
		/// separates them.
		/// </summary>
		[Register ("PrintVerticalLine", "(IIII)I", "GetPrintVerticalLine_IIIIHandler")]
		public unsafe virtual int PrintVerticalLine (int startX, int startY, int endY, int thick)
		{
			const string __id = "PrintVerticalLine.(IIII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (startX);
			__args [1] = new JniArgumentValue (startY);
			__args [2] = new JniArgumentValue (endY);
			__args [3] = new JniArgumentValue (thick);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_SetARIA_I;
#pragma warning disable 0169
		static Delegate GetSetARIA_IHandler ()
		{
			if (cb_SetARIA_I == null)
				cb_SetARIA_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetARIA_I);
			return cb_SetARIA_I;
		}

		static int n_SetARIA_I (IntPtr jnienv, IntPtr native__this, int lngAria)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetARIA (lngAria);
		}
#pragma warning restore 0169

		/// <summary>
		/// One int in and one int out; the value is passed through unchanged.
		/// </summary>
		[Register ("SetARIA", "(I)I", "GetSetARIA_IHandler")]
		public unsafe virtual int SetARIA (int lngAria)
		{
			const string __id = "SetARIA.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lngAria);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_UserCommand_arrayBI;
#pragma warning disable 0169
		static Delegate GetUserCommand_arrayBIHandler ()
		{
			if (cb_UserCommand_arrayBI == null)
				cb_UserCommand_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_UserCommand_arrayBI);
			return cb_UserCommand_arrayBI;
		}

		static int n_UserCommand_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_usercmd, int cmdlen)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The command bytes are copied into managed memory for the override and copied back
			// afterwards, so changes it makes reach the Java caller.
			byte[]? usercmd = (byte[]?) JNIEnv.GetArray (native_usercmd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.UserCommand (usercmd, cmdlen);
			if (usercmd != null)
				JNIEnv.CopyArray (usercmd, native_usercmd);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("UserCommand", "([BI)I", "GetUserCommand_arrayBIHandler")]
		public unsafe virtual int UserCommand (byte[]? usercmd, int cmdlen)
		{
			const string __id = "UserCommand.([BI)I";
			// Java receives its own copy of usercmd, which the finally block copies back and then
			// releases.
			IntPtr native_usercmd = JNIEnv.NewArray (usercmd);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_usercmd);
				// cmdlen is sent as a separate int after the array; nothing here checks it against
				// usercmd.Length.
				__args [1] = new JniArgumentValue (cmdlen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (usercmd != null) {
					JNIEnv.CopyArray (native_usercmd, usercmd);
					JNIEnv.DeleteLocalRef (native_usercmd);
				}

				// Keeps usercmd reachable until the copy-back and release have run.
				GC.KeepAlive (usercmd);
			}
		}

		static Delegate? cb_setPageMode_Z;
#pragma warning disable 0169
		static Delegate GetSetPageMode_ZHandler ()
		{
			if (cb_setPageMode_Z == null)
				cb_setPageMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPageMode_Z);
			return cb_setPageMode_Z;
		}

		/// <summary>
		/// A void callback, so no value goes back to Java.
		/// </summary>
		static void n_SetPageMode_Z (IntPtr jnienv, IntPtr native__this, bool pagemode)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPageMode (pagemode);
		}
#pragma warning restore 0169

		/// <summary>
		/// The id uses the Java name, which starts in lower case, unlike the managed name; changing
		/// its case would break the lookup.
		/// </summary>
		[Register ("setPageMode", "(Z)V", "GetSetPageMode_ZHandler")]
		public unsafe virtual void SetPageMode (bool pagemode)
		{
			const string __id = "setPageMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is sent as the JNI boolean that "Z" expects.
			__args [0] = new JniArgumentValue (pagemode);
			// A void call, so no result is read.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setPrintDirection_I;
#pragma warning disable 0169
		static Delegate GetSetPrintDirection_IHandler ()
		{
			if (cb_setPrintDirection_I == null)
				cb_setPrintDirection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrintDirection_I);
			return cb_setPrintDirection_I;
		}

		static void n_SetPrintDirection_I (IntPtr jnienv, IntPtr native__this, int direction)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintDirection (direction);
		}
#pragma warning restore 0169

		/// <summary>
		/// One int in and no result, as in "(I)V".
		/// </summary>
		[Register ("setPrintDirection", "(I)V", "GetSetPrintDirection_IHandler")]
		public unsafe virtual void SetPrintDirection (int direction)
		{
			const string __id = "setPrintDirection.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (direction);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setPrintingArea_II;
#pragma warning disable 0169
		static Delegate GetSetPrintingArea_IIHandler ()
		{
			if (cb_setPrintingArea_II == null)
				cb_setPrintingArea_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPrintingArea_II);
			return cb_setPrintingArea_II;
		}

		static void n_SetPrintingArea_II (IntPtr jnienv, IntPtr native__this, int pageWidth, int pageHeight)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintingArea (pageWidth, pageHeight);
		}
#pragma warning restore 0169

		/// <summary>
		/// First of two SetPrintingArea overloads; the signatures "(II)V" and "(IIII)V" keep their
		/// lookups and cached delegates separate.
		/// </summary>
		[Register ("setPrintingArea", "(II)V", "GetSetPrintingArea_IIHandler")]
		public unsafe virtual void SetPrintingArea (int pageWidth, int pageHeight)
		{
			const string __id = "setPrintingArea.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (pageWidth);
			__args [1] = new JniArgumentValue (pageHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setPrintingArea_IIII;
#pragma warning disable 0169
		static Delegate GetSetPrintingArea_IIIIHandler ()
		{
			if (cb_setPrintingArea_IIII == null)
				cb_setPrintingArea_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetPrintingArea_IIII);
			return cb_setPrintingArea_IIII;
		}

		static void n_SetPrintingArea_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height)
		{
			global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer __this = global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.LKP31Printer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintingArea (x, y, width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// The four-int overload: slots go x, y, width, height, in that order.
		/// </summary>
		[Register ("setPrintingArea", "(IIII)V", "GetSetPrintingArea_IIIIHandler")]
		public unsafe virtual void SetPrintingArea (int x, int y, int width, int height)
		{
			const string __id = "setPrintingArea.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='LKP31Printer']/field[@name='compJNI']"
		[Register ("compJNI")]
		protected global::Com.Sewoo.Jpos.Printer.Lkp31.CompressJNI? CompJNI {
			// Reads the Java field on every access; no managed copy is kept, so a value set from
			// Java shows on the next read.
			get {
				const string __id = "compJNI.Lcom/sewoo/jpos/printer/lkp31/CompressJNI;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// which then takes care of releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Printer.Lkp31.CompressJNI> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "compJNI.Lcom/sewoo/jpos/printer/lkp31/CompressJNI;";
				// A new local reference is made for value and released in finally, whether
				// SetValue succeeds or throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='LKP31Printer']/field[@name='escpos']"
		[Register ("escpos")]
		protected global::Com.Sewoo.Jpos.Command.ESCPOS? Escpos {
			// Same pattern as CompJNI, for the escpos field typed ESCPOS.
			get {
				const string __id = "escpos.Lcom/sewoo/jpos/command/ESCPOS;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Sewoo.Jpos.Command.ESCPOS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "escpos.Lcom/sewoo/jpos/command/ESCPOS;";
				// Released in finally after the field is written, as in the CompJNI setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
