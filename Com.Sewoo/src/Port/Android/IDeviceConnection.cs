/*
 * Binds a Java device connection: each member forwards to the Java method and JNI signature named
 * in its Register attribute, through IDeviceConnectionInvoker.
 */
namespace Com.Sewoo.Port.Android {

	[global::Android.Runtime.Register("com/sewoo/port/android/DeviceConnection", "", "Com.Sewoo.Port.Android.IDeviceConnectionInvoker")]
	public interface IDeviceConnection : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Returns the same RequestQueue type that IMultiConnector exposes, so queue handling can
		/// take either source.
		/// </summary>
		Com.Sewoo.Jpos.Request.RequestQueue  Queue { [global::Android.Runtime.Register("getQueue", "()Lcom/sewoo/jpos/request/RequestQueue;", "GetGetQueueHandler:Com.Sewoo.Port.Android.IDeviceConnectionInvoker, Ixvorix.Android.SdkClient")] get; }

		[global::Android.Runtime.Register("close", "()V", "GetCloseHandler:Com.Sewoo.Port.Android.IDeviceConnectionInvoker, Ixvorix.Android.SdkClient")]
		void Close();
		/// <summary>
		/// Read and ReadData share the signature ([B)I, a byte array in and an int out, so only the
		/// Java method name decides which one runs.
		/// </summary>
		[global::Android.Runtime.Register("read", "([B)I", "GetRead_arrayBHandler:Com.Sewoo.Port.Android.IDeviceConnectionInvoker, Ixvorix.Android.SdkClient")]
		int Read(byte[] p0);
		[global::Android.Runtime.Register("readData", "([B)I", "GetReadData_arrayBHandler:Com.Sewoo.Port.Android.IDeviceConnectionInvoker, Ixvorix.Android.SdkClient")]
		int ReadData(byte[] p0);
		[global::Android.Runtime.Register("setDevTimeout", "(I)V", "GetSetDevTimeout_IHandler:Com.Sewoo.Port.Android.IDeviceConnectionInvoker, Ixvorix.Android.SdkClient")]
		void SetDevTimeout(int p0);
	}
}
