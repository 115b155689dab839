/*
 * Sends raw printer commands to a Zebra printer over a LinkOS Bluetooth connection. Connect
 * prefixes the address with "BT:", closes any open link, then builds and opens a new one. Print
 * reopens that same connection, checks that the printer reports the ZPL language and writes the
 * command as UTF-8. It closes the link afterwards unless clsGenel._btAutoConn is set. Every method
 * shares the single connection field, so Connect must run first or Print and DisConnect fail
 * inside their catch blocks.
 */
using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using IxvoRix.IxvorixSdk.Models;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(IxvoRix.IxvorixSdk.Zebra.ZebraSdkManager))]
namespace IxvoRix.IxvorixSdk.Zebra
{
    using BraviNix;

    /// <summary>
    /// Zebra yazıcı ile iletişim gerçekleştirir
    /// </summary>
    public class ZebraSdkManager : IZebraSdk
    {
        /// <summary>
        /// Null until the first Connect. It is replaced on each later Connect.
        /// </summary>
        private IConnection connection;
        public bool IsConnect => connection != null && connection.IsConnected;
        private string _deviceAddress = "";
        /// <summary>
        /// Bağlanan adresi kontrol eder
        /// </summary>
        public string DeviceAddress => _deviceAddress;

        /// <summary>
        /// Adrese bağlanır true dönerse başarılı
        /// </summary>
        /// <param name="deviceAddress"></param>
        /// <returns></returns>
        public async Task<bool> Connect(string deviceAddress)
        {
            try
            {
                // An address "X" becomes "BT:X", and one that already starts with "BT:" is kept. A
                // null address throws here, is caught, and Connect returns false.
                if (!deviceAddress.StartsWith("BT:"))
                    deviceAddress = "BT:" + deviceAddress;
                // Closes the old link before the field is overwritten, so the old connection is
                // not left open.
                if (connection != null && connection.IsConnected)
                    connection.Close();
                connection = ConnectionBuilder.Current.Build(deviceAddress);
                // The address and the connection are stored before Open. If Open throws, Connect
                // returns false, but DeviceAddress already shows the new address.
                _deviceAddress = deviceAddress;
                connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Bağlantı kapatılır
        /// </summary>
        /// <returns></returns>
        public async Task<bool> DisConnect()
        {
            try
            {
                // If Connect was never called, the connection is null. The exception is caught and
                // the method returns false.
                connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return false;
        }

        public IList<BluetoothDeviceModel> GetDeviceList()
        {
            // The Android dependency lists the paired devices; IZebraSdk could resolve to this class.
            return DependencyService.Get<Droid.ZebraSdkDependency>().GetDeviceList();
        }
        /// <summary>
        /// Komutu yazıcıya gönderir
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public async Task<bool> Print(string item)
        {
            try
            {
                // Open runs on every print, so printing still works after the finally block closed
                // the link on an earlier call.
                connection.Open();
                if (!CheckPrinterLanguage(connection))
                    return false;
                connection.Write(System.Text.Encoding.UTF8.GetBytes(item));

                return true;
            }
            catch (Exception ex)
            {
                ShowErrorAlert("Exception:" + ex.Message);
                return false;
            }
            finally
            {
                // When auto-connect is on, the link stays open between prints. Otherwise it is
                // closed after each print, whether the print succeeded or failed.
                if (!clsGenel._btAutoConn)
                {
                    if (connection != null && connection.IsConnected)
                        connection.Close();
                }
            }
        }

        public Task<bool> Print(List<string> items)
        {
            return Task.FromResult(false);
        }
        void ShowErrorAlert(string v)
        {
            // The alert task is not awaited, so Print returns without waiting for the user to
            // dismiss it.
            Application.Current.MainPage.DisplayAlert("", v, "Ok");
        }
        public bool CheckPrinterLanguage(IConnection connection)
        {
            // First asks the printer to switch to ZPL, then reads the setting back. Only a reply
            // that contains "zpl" lets printing go ahead.
            connection.Write(System.Text.Encoding.UTF8.GetBytes("! U1 setvar \"device.languages\" \"zpl\"\r\n"));
            // The two numbers are the read time limits passed to LinkOS. A slow or empty reply has
            // no "zpl" in it, so the check fails.
            var response = connection.SendAndWaitForResponse(System.Text.Encoding.UTF8.GetBytes("! U1 getvar \"device.languages\"\r\n"), 500, 100, null);

            var resultText = System.Text.Encoding.UTF8.GetString(response, 0, response.Length);
            if (!resultText.Contains("zpl"))
            {
                ShowErrorAlert("Printer language not set. Not a ZPL printer.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the same open, check and write steps as the public Print, but on a given
        /// connection. It reports no result and discards any exception.
        /// </summary>
        void Print(IConnection connection, string p)
        {
            var item = p;
            try
            {
                connection.Open();
                if (!CheckPrinterLanguage(connection))
                    return ;
                connection.Write(System.Text.Encoding.UTF8.GetBytes(item));
                return ;
            }
            catch (Exception)
            {
                return ;
            }
            finally
            {
                if (!clsGenel._btAutoConn)
                {
                    if (connection.IsConnected)
                        connection.Close();
                }
            }
        }
    }
}
