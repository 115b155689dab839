/*
 * Exposes a Java image loader to .NET: ImageLoad turns a string into an int[][] grid, and the
 * threshold getters return an int, either with no input or from such a grid.
 */
namespace Com.Sewoo.Image.Android {
	[global::Android.Runtime.Register("com/sewoo/image/android/ImageLoaderIF", "", "Com.Sewoo.Image.Android.IImageLoaderIFInvoker")]
	public interface IImageLoaderIF : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {
		int ThresHoldValue { [global::Android.Runtime.Register("getThresHoldValue", "()I", "GetGetThresHoldValueHandler:Com.Sewoo.Image.Android.IImageLoaderIFInvoker, Ixvorix.Android.SdkClient")] get; }

		[global::Android.Runtime.Register("getThresHoldValue", "([[I)I", "GetGetThresHoldValue_arrayarrayIHandler:Com.Sewoo.Image.Android.IImageLoaderIFInvoker, Ixvorix.Android.SdkClient")]
		int GetThresHoldValue (int[][] p0);

		[global::Android.Runtime.Register("imageLoad", "(Ljava/lang/String;)[[I", "GetImageLoad_Ljava_lang_String_Handler:Com.Sewoo.Image.Android.IImageLoaderIFInvoker, Ixvorix.Android.SdkClient")]
		int[][] ImageLoad (string p0);
	}
}
