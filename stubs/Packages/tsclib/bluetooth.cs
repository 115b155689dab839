// Stand-in for the TSC printer SDK binding (tsclib.bluetooth): each call is turned into its TSPL
// command text, ended with CRLF, and sent over the stand-in Bluetooth link of Mono.Android
// (Android.Bluetooth.BluetoothPrinterLink) to the printer at the opened address. sendcommand sends
// its text unchanged. Text is sent as UTF-8. The link writes synchronously, so closeport has
// nothing left to wait for.
using System.Text;
using Android.Bluetooth;

namespace tsclib
{
    public class bluetooth
    {
        BluetoothPrinterLink link;

        public bool IsConnected => link != null && link.IsOpen;

        /// <summary>Connects to the printer at the Bluetooth address; fails for an unpaired one.</summary>
        public void openport(string address)
        {
            link?.Close();
            link = BluetoothPrinterLink.Open(address);
        }

        /// <summary>"00" (ready) while the port is open, "-1" when it is not.</summary>
        public string printerstatus()
        {
            return IsConnected ? "00" : "-1";
        }

        public void sendcommand(string command)
        {
            if (!IsConnected)
                throw new Java.IO.IOException("port not open");
            var data = Encoding.UTF8.GetBytes(command);
            link.Write(data, 0, data.Length);
        }

        public void clearbuffer()
        {
            sendcommand("CLS\r\n");
        }

        public void printerfont(int x, int y, string size, int rotation, int xMultiplication, int yMultiplication, string text)
        {
            sendcommand($"TEXT {x},{y},\"{size}\",{rotation},{xMultiplication},{yMultiplication},\"{text}\"\r\n");
        }

        public void barcode(int x, int y, string type, int height, int humanReadable, int rotation, int narrow, int wide, string code)
        {
            sendcommand($"BARCODE {x},{y},\"{type}\",{height},{humanReadable},{rotation},{narrow},{wide},\"{code}\"\r\n");
        }

        public void printlabel(int sets, int copies)
        {
            sendcommand($"PRINT {sets},{copies}\r\n");
        }

        public void closeport(int timeout)
        {
            link?.Close();
        }
    }
}
