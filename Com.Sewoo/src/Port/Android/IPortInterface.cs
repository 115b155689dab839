/*
 * Binds a Java port: Connect takes a string, Disconnect ends the link, IsConnected reports its
 * state and the two stream properties expose the port's Java streams.
 */
namespace Com.Sewoo.Port.Android {

	[global::Android.Runtime.Register("com/sewoo/port/android/PortInterface", "", "Com.Sewoo.Port.Android.IPortInterfaceInvoker")]
	public interface IPortInterface : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java getters return java.io.InputStream and java.io.OutputStream, and the binding
		/// presents both as System.IO.Stream for .NET readers and writers.
		/// </summary>
		System.IO.Stream  InputStream { [global::Android.Runtime.Register("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Com.Sewoo.Port.Android.IPortInterfaceInvoker, Ixvorix.Android.SdkClient")] get; }
		bool  IsConnected { [global::Android.Runtime.Register("isConnected", "()Z", "GetIsConnectedHandler:Com.Sewoo.Port.Android.IPortInterfaceInvoker, Ixvorix.Android.SdkClient")] get; }
		System.IO.Stream  OutputStream { [global::Android.Runtime.Register("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler:Com.Sewoo.Port.Android.IPortInterfaceInvoker, Ixvorix.Android.SdkClient")] get; }

		/// <summary>
		/// Has the same name and (Ljava/lang/String;)V signature as IMultiConnector.Connect, but
		/// routes through IPortInterfaceInvoker.
		/// </summary>
		[global::Android.Runtime.Register("connect", "(Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Handler:Com.Sewoo.Port.Android.IPortInterfaceInvoker, Ixvorix.Android.SdkClient")]
		void Connect(string p0);
		[global::Android.Runtime.Register("disconnect", "()V", "GetDisconnectHandler:Com.Sewoo.Port.Android.IPortInterfaceInvoker, Ixvorix.Android.SdkClient")]
		void Disconnect();
	}
}
