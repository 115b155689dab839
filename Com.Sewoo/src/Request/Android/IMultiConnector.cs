/*
 * Binds a Java multi-connector that pairs a port-style Connect, Disconnect and input stream with
 * the RequestQueue also offered by IDeviceConnection.
 */
namespace Com.Sewoo.Request.Android {

	/// <summary>
	/// Every use of this interface is flagged as obsolete with the given message, though its
	/// members still bind to their Java methods.
	/// </summary>
	[System.Obsolete("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register("com/sewoo/request/android/MultiConnector", "", "Com.Sewoo.Request.Android.IMultiConnectorInvoker")]
	public interface IMultiConnector : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Only an input stream is exposed here; unlike IPortInterface there is no output stream
		/// and no IsConnected.
		/// </summary>
		System.IO.Stream  InputStream { [global::Android.Runtime.Register("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Com.Sewoo.Request.Android.IMultiConnectorInvoker, Ixvorix.Android.SdkClient")] get; }
		Com.Sewoo.Jpos.Request.RequestQueue  Queue { [global::Android.Runtime.Register("getQueue", "()Lcom/sewoo/jpos/request/RequestQueue;", "GetGetQueueHandler:Com.Sewoo.Request.Android.IMultiConnectorInvoker, Ixvorix.Android.SdkClient")] get; }

		[global::Android.Runtime.Register("connect", "(Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Handler:Com.Sewoo.Request.Android.IMultiConnectorInvoker, Ixvorix.Android.SdkClient")]
		void Connect(string p0);
		[global::Android.Runtime.Register("disconnect", "()V", "GetDisconnectHandler:Com.Sewoo.Request.Android.IMultiConnectorInvoker, Ixvorix.Android.SdkClient")]
		void Disconnect();
	}
}
