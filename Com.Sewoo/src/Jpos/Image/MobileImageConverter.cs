/*
 * Wraps a Java image-conversion class so managed code can create instances and call its methods
 * through JNI, and so Java code can call back into managed subclasses that override them. Each
 * outbound call packs its arguments into a JNI argument array and names the Java method by a
 * name-and-signature string. It then dispatches through the shared _members table. The four
 * conversion methods copy a two-dimensional int pixel array into a new Java array, get a byte
 * array back, and afterward copy the Java array's contents back into the caller's array. Inbound
 * callbacks arrive on the static n_ methods, which turn JNI handles into managed objects and
 * forward to the virtual members.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Image
{
	/// <summary>
	/// Binds this type to the named Java class. With DoNotGenerateAcw set, no Java wrapper class is
	/// produced for this type itself, so instances map onto the existing Java class.
	/// </summary>
	[Register("com/sewoo/jpos/image/MobileImageConverter", DoNotGenerateAcw = true)]
	public class MobileImageConverter : Java.Lang.Object
	{
		/// <summary>
		/// One per-type cache of the Java class reference and method IDs, read by every property
		/// and invoke below. The signature strings passed to it must match the Java declarations
		/// exactly, or the method lookup fails at run time.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/sewoo/jpos/image/MobileImageConverter", typeof(MobileImageConverter));

		/// <summary>
		/// Each cb_ field caches the callback delegate for one overridable method. It starts null,
		/// is filled once by its Get...Handler, and the same delegate is returned from then on.
		/// </summary>
		private static Delegate cb_convertBitImage_arrayarrayII;
		private static Delegate cb_convertBitImageEPL_arrayarrayII;
		private static Delegate cb_convertBitImageReverse_arrayarrayII;
		private static Delegate cb_convertGSAsteriskImage_arrayarrayII;
		private static Delegate cb_getByteWidth_I;
		private static Delegate cb_getaX;
		private static Delegate cb_getaY;
		private static Delegate cb_getxH;
		private static Delegate cb_getxL;
		private static Delegate cb_getyH;
		private static Delegate cb_getyL;
		private static Delegate cb_setLHLength_II;
		private static Delegate cb_setLength_II;

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the base object, both read from _members so they stay consistent.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected MobileImageConverter(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and attaches it to this
		/// wrapper.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe MobileImageConverter()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass be created as its
			// own Java type instead of the base one.
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// TransferLocalRef hands the local reference to the wrapper, which keeps its own
			// reference and releases the local one.
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle, because the Java constructor runs here against the handle
			// just attached.
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// The Register attribute on ConvertBitImage names this method. The runtime calls it when a
		/// managed subclass overrides ConvertBitImage, to get the delegate that Java invokes.
		/// </summary>
		private static Delegate GetConvertBitImage_arrayarrayIIHandler()
		{
			if (cb_convertBitImage_arrayarrayII == null)
				cb_convertBitImage_arrayarrayII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_ConvertBitImage_arrayarrayII));
			return cb_convertBitImage_arrayarrayII;
		}

		/// <summary>
		/// Entry point for Java calling an overridden ConvertBitImage. It looks up the managed
		/// object for the Java this without taking ownership and converts the pixel array. It then
		/// runs the managed method and returns its byte result as a new Java array.
		/// </summary>
		private static IntPtr n_ConvertBitImage_arrayarrayII(IntPtr jnienv, IntPtr native__this, IntPtr native_tpix, int thresHoldValue)
		{
			var converter = GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the reference still belongs to the Java caller; a null Java
			// array yields null here.
			var tpix = (int[][])JNIEnv.GetArray(native_tpix, JniHandleOwnership.DoNotTransfer, typeof(int[]));
			IntPtr result = JNIEnv.NewArray(converter.ConvertBitImage(tpix, thresHoldValue));
			// Writes any changes the managed override made to the rows back into the caller's Java
			// array, so in-place edits are visible on the Java side. Skipped for a null array.
			if (tpix != null)
				JNIEnv.CopyArray<int[]>(tpix, native_tpix);
			return result;
		}

		/// <summary>
		/// Calls the Java convertBitImage, which takes an int[][] and an int and returns byte[].
		/// </summary>
		[Register("convertBitImage", "([[II)[B", "GetConvertBitImage_arrayarrayIIHandler")]
		public virtual unsafe byte[] ConvertBitImage(int[][] tpix, int thresHoldValue)
		{
			// Copies tpix into a fresh Java array held as a local reference, which must be
			// released in the finally block.
			IntPtr native_tpix = JNIEnv.NewArray<int[]>(tpix);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_tpix);
				args[1] = new JniArgumentValue(thresHoldValue);
				// Passes the pixel array first and the threshold second, matching the Java
				// signature.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("convertBitImage.([[II)[B", this, args);
				// Copies the returned Java byte array into a managed byte[]; TransferLocalRef
				// releases the local reference to the result after the copy.
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			}
			finally
			{
				// Runs even if the Java call throws. For a null tpix there is nothing to copy back
				// or release.
				if (tpix != null)
				{
					// Copies the Java array back into tpix so any in-place change by the Java
					// method reaches the caller's arrays. Then it deletes the local reference,
					// which would otherwise stay live until the thread returns to Java.
					JNIEnv.CopyArray<int[]>(native_tpix, tpix);
					JNIEnv.DeleteLocalRef(native_tpix);
				}
				// Keeps tpix reachable until the native call and copy-back have finished.
				GC.KeepAlive(tpix);
			}
		}

		/// <summary>
		/// Same lazy pattern for ConvertBitImageEPL, with the delegate type shared by all four
		/// conversions: object and int in, object out.
		/// </summary>
		private static Delegate GetConvertBitImageEPL_arrayarrayIIHandler()
		{
			if (cb_convertBitImageEPL_arrayarrayII == null)
				cb_convertBitImageEPL_arrayarrayII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_ConvertBitImageEPL_arrayarrayII));
			return cb_convertBitImageEPL_arrayarrayII;
		}

		/// <summary>
		/// Java-to-managed bridge for convertBitImageEPL, with the same marshalling and copy-back
		/// as n_ConvertBitImage_arrayarrayII.
		/// </summary>
		private static IntPtr n_ConvertBitImageEPL_arrayarrayII(IntPtr jnienv, IntPtr native__this, IntPtr native_tpix, int thresHoldValue)
		{
			var converter = GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tpix = (int[][])JNIEnv.GetArray(native_tpix, JniHandleOwnership.DoNotTransfer, typeof(int[]));
			IntPtr result = JNIEnv.NewArray(converter.ConvertBitImageEPL(tpix, thresHoldValue));
			if (tpix != null)
				JNIEnv.CopyArray<int[]>(tpix, native_tpix);
			return result;
		}

		/// <summary>
		/// Same call sequence as ConvertBitImage, aimed at the Java convertBitImageEPL method: the
		/// pixel array is copied out before the call and back afterward.
		/// </summary>
		[Register("convertBitImageEPL", "([[II)[B", "GetConvertBitImageEPL_arrayarrayIIHandler")]
		public virtual unsafe byte[] ConvertBitImageEPL(int[][] tpix, int thresHoldValue)
		{
			IntPtr native_tpix = JNIEnv.NewArray<int[]>(tpix);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_tpix);
				args[1] = new JniArgumentValue(thresHoldValue);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("convertBitImageEPL.([[II)[B", this, args);
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			}
			finally
			{
				if (tpix != null)
				{
					JNIEnv.CopyArray<int[]>(native_tpix, tpix);
					JNIEnv.DeleteLocalRef(native_tpix);
				}
				GC.KeepAlive(tpix);
			}
		}

		/// <summary>
		/// Caches the callback for ConvertBitImageReverse.
		/// </summary>
		private static Delegate GetConvertBitImageReverse_arrayarrayIIHandler()
		{
			if (cb_convertBitImageReverse_arrayarrayII == null)
				cb_convertBitImageReverse_arrayarrayII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_ConvertBitImageReverse_arrayarrayII));
			return cb_convertBitImageReverse_arrayarrayII;
		}

		private static IntPtr n_ConvertBitImageReverse_arrayarrayII(IntPtr jnienv, IntPtr native__this, IntPtr native_tpix, int thresHoldValue)
		{
			var converter = GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tpix = (int[][])JNIEnv.GetArray(native_tpix, JniHandleOwnership.DoNotTransfer, typeof(int[]));
			IntPtr result = JNIEnv.NewArray(converter.ConvertBitImageReverse(tpix, thresHoldValue));
			if (tpix != null)
				JNIEnv.CopyArray<int[]>(tpix, native_tpix);
			return result;
		}

		/// <summary>
		/// Same call sequence as ConvertBitImage, aimed at convertBitImageReverse.
		/// </summary>
		[Register("convertBitImageReverse", "([[II)[B", "GetConvertBitImageReverse_arrayarrayIIHandler")]
		public virtual unsafe byte[] ConvertBitImageReverse(int[][] tpix, int thresHoldValue)
		{
			IntPtr native_tpix = JNIEnv.NewArray<int[]>(tpix);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_tpix);
				args[1] = new JniArgumentValue(thresHoldValue);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("convertBitImageReverse.([[II)[B", this, args);
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			}
			finally
			{
				if (tpix != null)
				{
					JNIEnv.CopyArray<int[]>(native_tpix, tpix);
					JNIEnv.DeleteLocalRef(native_tpix);
				}
				GC.KeepAlive(tpix);
			}
		}

		/// <summary>
		/// Caches the callback for ConvertGSAsteriskImage, whose array parameter is named img.
		/// </summary>
		private static Delegate GetConvertGSAsteriskImage_arrayarrayIIHandler()
		{
			if (cb_convertGSAsteriskImage_arrayarrayII == null)
				cb_convertGSAsteriskImage_arrayarrayII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_ConvertGSAsteriskImage_arrayarrayII));
			return cb_convertGSAsteriskImage_arrayarrayII;
		}

		private static IntPtr n_ConvertGSAsteriskImage_arrayarrayII(IntPtr jnienv, IntPtr native__this, IntPtr native_img, int thresHoldValue)
		{
			var converter = GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var img = (int[][])JNIEnv.GetArray(native_img, JniHandleOwnership.DoNotTransfer, typeof(int[]));
			IntPtr result = JNIEnv.NewArray(converter.ConvertGSAsteriskImage(img, thresHoldValue));
			if (img != null)
				JNIEnv.CopyArray<int[]>(img, native_img);
			return result;
		}

		/// <summary>
		/// Same call sequence as ConvertBitImage, aimed at convertGSAsteriskImage: img is copied to
		/// Java, converted, and copied back in the finally block.
		/// </summary>
		[Register("convertGSAsteriskImage", "([[II)[B", "GetConvertGSAsteriskImage_arrayarrayIIHandler")]
		public virtual unsafe byte[] ConvertGSAsteriskImage(int[][] img, int thresHoldValue)
		{
			IntPtr native_img = JNIEnv.NewArray<int[]>(img);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_img);
				args[1] = new JniArgumentValue(thresHoldValue);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("convertGSAsteriskImage.([[II)[B", this, args);
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			}
			finally
			{
				if (img != null)
				{
					JNIEnv.CopyArray<int[]>(native_img, img);
					JNIEnv.DeleteLocalRef(native_img);
				}
				GC.KeepAlive(img);
			}
		}

		/// <summary>
		/// An int-to-int callback, so it needs a different delegate type from the array
		/// conversions.
		/// </summary>
		private static Delegate GetGetByteWidth_IHandler()
		{
			if (cb_getByteWidth_I == null)
				cb_getByteWidth_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetByteWidth_I));
			return cb_getByteWidth_I;
		}

		/// <summary>
		/// Forwards Java's iWidth to the managed GetByteWidth and returns its int unchanged.
		/// </summary>
		private static int n_GetByteWidth_I(IntPtr jnienv, IntPtr native__this, int iWidth)
		{
			return GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetByteWidth(iWidth);
		}

		/// <summary>
		/// Passes iWidth to the Java getByteWidth and returns its int. No arrays are involved, so
		/// nothing needs copying or releasing.
		/// </summary>
		[Register("getByteWidth", "(I)I", "GetGetByteWidth_IHandler")]
		public virtual unsafe int GetByteWidth(int iWidth)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(iWidth);
			return _members.InstanceMethods.InvokeVirtualInt32Method("getByteWidth.(I)I", this, args);
		}

		/// <summary>
		/// The six no-argument getters share one delegate type, which takes only the env and this
		/// pointers and returns int.
		/// </summary>
		private static Delegate GetGetaXHandler()
		{
			if (cb_getaX == null)
				cb_getaX = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetaX));
			return cb_getaX;
		}

		private static int n_GetaX(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetaX();
		}

		/// <summary>
		/// Returns whatever the Java getaX returns; with no arguments, null is passed as the
		/// argument list.
		/// </summary>
		[Register("getaX", "()I", "GetGetaXHandler")]
		public virtual unsafe int GetaX()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("getaX.()I", this, null);
		}

		private static Delegate GetGetaYHandler()
		{
			if (cb_getaY == null)
				cb_getaY = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetaY));
			return cb_getaY;
		}

		private static int n_GetaY(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetaY();
		}

		[Register("getaY", "()I", "GetGetaYHandler")]
		public virtual unsafe int GetaY()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("getaY.()I", this, null);
		}

		private static Delegate GetGetxHHandler()
		{
			if (cb_getxH == null)
				cb_getxH = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetxH));
			return cb_getxH;
		}

		private static int n_GetxH(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetxH();
		}

		[Register("getxH", "()I", "GetGetxHHandler")]
		public virtual unsafe int GetxH()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("getxH.()I", this, null);
		}

		private static Delegate GetGetxLHandler()
		{
			if (cb_getxL == null)
				cb_getxL = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetxL));
			return cb_getxL;
		}

		private static int n_GetxL(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetxL();
		}

		[Register("getxL", "()I", "GetGetxLHandler")]
		public virtual unsafe int GetxL()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("getxL.()I", this, null);
		}

		private static Delegate GetGetyHHandler()
		{
			if (cb_getyH == null)
				cb_getyH = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetyH));
			return cb_getyH;
		}

		private static int n_GetyH(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetyH();
		}

		[Register("getyH", "()I", "GetGetyHHandler")]
		public virtual unsafe int GetyH()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("getyH.()I", this, null);
		}

		private static Delegate GetGetyLHandler()
		{
			if (cb_getyL == null)
				cb_getyL = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetyL));
			return cb_getyL;
		}

		private static int n_GetyL(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetyL();
		}

		[Register("getyL", "()I", "GetGetyLHandler")]
		public virtual unsafe int GetyL()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("getyL.()I", this, null);
		}

		/// <summary>
		/// Two ints in and nothing returned; SetLength uses the same delegate type.
		/// </summary>
		private static Delegate GetSetLHLength_IIHandler()
		{
			if (cb_setLHLength_II == null)
				cb_setLHLength_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_SetLHLength_II));
			return cb_setLHLength_II;
		}

		private static void n_SetLHLength_II(IntPtr jnienv, IntPtr native__this, int byteWidth, int iHeight)
		{
			GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLHLength(byteWidth, iHeight);
		}

		/// <summary>
		/// Passes byteWidth and iHeight, in that order, to the Java setLHLength; no value comes
		/// back.
		/// </summary>
		[Register("setLHLength", "(II)V", "GetSetLHLength_IIHandler")]
		public virtual unsafe void SetLHLength(int byteWidth, int iHeight)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(byteWidth);
			args[1] = new JniArgumentValue(iHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setLHLength.(II)V", this, args);
		}

		private static Delegate GetSetLength_IIHandler()
		{
			if (cb_setLength_II == null)
				cb_setLength_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_SetLength_II));
			return cb_setLength_II;
		}

		private static void n_SetLength_II(IntPtr jnienv, IntPtr native__this, int iWidth, int iHeight)
		{
			GetObject<MobileImageConverter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLength(iWidth, iHeight);
		}

		/// <summary>
		/// Passes iWidth and iHeight, in that order, to the Java setLength; like SetLHLength it
		/// returns nothing.
		/// </summary>
		[Register("setLength", "(II)V", "GetSetLength_IIHandler")]
		public virtual unsafe void SetLength(int iWidth, int iHeight)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(iWidth);
			args[1] = new JniArgumentValue(iHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setLength.(II)V", this, args);
		}
	}
}
