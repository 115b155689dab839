// Stand-in for the Java class com.sewoo.port.android.BluetoothPort of the Sewoo printer SDK: the
// Bluetooth serial port to a printer. connect opens the printer stand-in at that address
// (Android.Bluetooth.BluetoothPrinterLink, which fails for an address that is not paired); the
// port connected last is the one the printer objects of the SDK write to.
using Android.Bluetooth;
using Java.Interop;

namespace SewooJava
{
    [JavaClass("com/sewoo/port/android/BluetoothPort")]
    sealed class BluetoothPort : JavaInstance
    {
        BluetoothPrinterLink link;

        /// <summary>The port connected last.</summary>
        internal static BluetoothPort Current { get; private set; }

        [JavaMember("connect.(Ljava/lang/String;)V")]
        void Connect(string address)
        {
            link = BluetoothPrinterLink.Open(address);
            Current = this;
        }

        [JavaMember("disconnect.()V")]
        void Disconnect()
        {
            link?.Close();
            link = null;
        }

        [JavaMember("isConnected.()Z")]
        bool IsConnected()
        {
            return link != null && link.IsOpen;
        }

        /// <summary>Sends bytes to the printer; fails as a closed socket does when not connected.</summary>
        internal void Write(byte[] data)
        {
            if (!IsConnected())
                throw new Java.IO.IOException("socket closed");
            link.Write(data, 0, data.Length);
        }
    }
}
