/*
 * Implements ITscSdk on Android around one tsclib bluetooth object that every method shares.
 * Printing a label is a sequence of calls. TransactionStart opens the port if needed and sends the
 * size, gap and direction setup. Write adds text or barcode rows, starting a default 60 by 40
 * transaction itself when none is open, and TransactionEnd prints the label. The _transactionStart
 * flag links these steps, and Disconnect clears it when it closes the port; TestPrint and the list
 * overload of Write run their own open, setup, print and close sequence and leave the flag alone.
 */
using Acr.UserDialogs;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Device;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Printer.Discovery;
using Java.IO;
using Java.Lang;
using Java.Util;
using IxvoRix.IxvorixSdk.Models;
using IxvoRix.IxvorixSdk.Tsc;
using ZenleRo;
using ZenleRo.Droid;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ZenleRo.Droid.ServicesHelper.TscSdkDependency))]

namespace ZenleRo.Droid.ServicesHelper
{
    public class TscSdkDependency : ITscSdk
    {
        Context context;
        public TscSdkDependency()
        {
            // The context is read once from MainActivity at construction.
            this.context = MainActivity._context;
        }
        private const string TAG = "IXVORIX-SEWOOSDK";
        bool _isConnected;
        bool _transactionStart;
        tsclib.bluetooth bt = new tsclib.bluetooth();

        public bool IsConnected
        {
            get
            {
                return bt.IsConnected;
            }
        }

        public bool IsHeaderStart
        {
            get
            {
                return _transactionStart;
            }
        }

        public string Port { get; set; }

        /// <summary>
        /// For w 60 and h 30, the first setup command is SIZE 60 mm,30 mm followed by CRLF;
        /// clearbuffer then drops earlier drawing so the label starts empty.
        /// </summary>
        public void TransactionStart(string port, int w = 60, int h = 40)
        {
            if (!bt.IsConnected)
            {
                bt.openport(port);
            }
            // This fixed 500 ms pause blocks the calling thread, even when the caller is an async
            // method.
            System.Threading.Thread.Sleep(500);
            bt.printerstatus();
            bt.sendcommand(string.Format("SIZE {0} mm,{1} mm\r\n", w, h));
            bt.sendcommand("GAP 0 mm,0 mm\r\n");
            bt.sendcommand("DIRECTION 1\r\n");
            bt.clearbuffer();
            // While this stays true, Write skips setup. Disconnect and TransactionEnd reset it.
            _transactionStart = true;
        }

        public void TransactionEnd()
        {
            // Prints the buffered label once; the port stays open.
            bt.printlabel(1, 1);
            _transactionStart = false;
        }

        /// <summary>
        /// Lists only bonded devices and returns null when there is no adapter or the lookup
        /// throws, so callers must check for null.
        /// </summary>
        public IList<BluetoothDeviceModel> GetDeviceList()
        {
            try
            {
                using (var instance = Android.Bluetooth.BluetoothAdapter.DefaultAdapter)
                {
                    return instance?.BondedDevices?.Select(x => new BluetoothDeviceModel
                    {
                        DeviceAddress = x.Address,
                        DeviceName = x.Name
                    }).ToList();
                }
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error(TAG, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Port is stored before opening, so it holds the new value even when openport throws;
        /// false comes only from an exception. The body has no await, so it runs synchronously.
        /// </summary>
        public async Task<bool> Connect(string port)
        {
            try
            {
                this.Port = port;
                bt.openport(port);
                return true;
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            } 
        }

        public async Task<bool> Disconnect()
        {
            try
            {
               
                // The flag is cleared only after closeport returns; if closeport throws, a started
                // transaction stays marked as open.
                bt.closeport(2000);
                _transactionStart = false;
                return true;
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Without an open transaction, this starts one at the default 60 by 40 size; either way
        /// the text goes to the fixed position 100, 50 in font 3.
        /// </summary>
        public async  Task Write(string message, string port)
        {
            if (!_transactionStart)
            {
                TransactionStart(port);
                bt.printerfont(100, 50, "3", 0, 1, 1, message);
            }
            else
            {
                bt.printerfont(100, 50, "3", 0, 1, 1, message);
            }
           
        }

        /// <summary>
        /// Runs on its own: it opens the port even when already connected, prints a 60 by 25 test
        /// label and closes the port, also after an error. It returns Success or the exception's
        /// message rather than throwing.
        /// </summary>
        public async Task<string> TestPrint(string port)
        {
            try
            {
                bt.openport(port);
                System.Threading.Thread.Sleep(500);
                bt.printerstatus();
                bt.sendcommand("SIZE 60 mm,25 mm\r\n");
                bt.sendcommand("GAP 0 mm,0 mm\r\n");
                bt.sendcommand("DIRECTION 1\r\n");
                bt.clearbuffer();
                bt.printerfont(100, 50, "3", 0, 1, 1, "TEST Word");
                bt.barcode(100, 130, "128", 50, 1, 0, 3, 2, "123456");
                bt.printlabel(1, 1);
                bt.closeport(2000);
                return "Success";
            }
            catch (System.Exception ex)
            {
                try { bt.closeport(2000); } catch (System.Exception) { }
                return ex.Message;
            }
        }

        /// <summary>
        /// Type must be exactly "Text" or "Barcode"; any other row is skipped silently.
        /// </summary>
        public async Task Write(TblTscPrinter item, string port)
        {
            // A missing transaction is started at the default size, and later rows of the same
            // label reuse it until TransactionEnd or Disconnect.
            if (!_transactionStart)
            {
                TransactionStart(port);
            }
            if (item.Type == "Text")
                bt.printerfont(item.X, item.Y, item.Size, item.Rotation, item.XMultiplication, item.YMultiplication, item.Text);
            else if (item.Type == "Barcode")
                bt.barcode(item.X, item.Y, item.BarcodeType, item.Height, item.HumanReadable, item.Rotation, item.Narrow, item.Wide, item.Text);
        }

        /// <summary>
        /// Prints the whole list as one 60 by 35 label and then closes the port, whatever the
        /// connection state was before; errors are logged, not rethrown.
        /// </summary>
        public async Task Write(List<TblTscPrinter> items, string port)
        {
            try
            {
                if (!bt.IsConnected)
                {
                    bt.openport(port);
                }
                System.Threading.Thread.Sleep(500);
                bt.printerstatus();
                bt.sendcommand("SIZE 60 mm,35 mm\r\n");
                bt.sendcommand("GAP 0 mm,0 mm\r\n");
                bt.sendcommand("DIRECTION 1\r\n");
                bt.clearbuffer();

                foreach (var item in items)
                {
                    if (item.Type == "Text")
                        bt.printerfont(item.X, item.Y, item.Size, item.Rotation, item.XMultiplication, item.YMultiplication, item.Text);
                    else if (item.Type == "Barcode")
                        bt.barcode(item.X, item.Y, item.BarcodeType, item.Height, item.HumanReadable, item.Rotation, item.Narrow, item.Wide, item.Text);
                }
                bt.printlabel(1, 1);
                bt.closeport(2000);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                try { bt.closeport(2000); } catch (System.Exception) { }
            }
        }

        /// <summary>
        /// Sends the raw command with no transaction check, so the caller must add the CRLF ending,
        /// as the setup commands above do.
        /// </summary>
        public async Task SendCommand(string message, string port)
        {
            if (!bt.IsConnected)
            {
                bt.openport(port);
            }
            bt.sendcommand(message);
        }
    }
   
}
