using Android.Bluetooth;
using Android.Util;
using Com.Sewoo.Jpos.Command;
using Com.Sewoo.Jpos.Printer;
using Com.Sewoo.Port.Android;
using IxvoRix.IxvorixSdk.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ZenleRo.IxvorixSdk.Sewoo;

[assembly: Xamarin.Forms.Dependency(typeof(IxvoRix.IxvorixSdk.Sewoo.Droid.SewooSdkDependency))]
namespace IxvoRix.IxvorixSdk.Sewoo.Droid
{
    /// <summary>
    /// Android implementation of ISewooSdk over the Sewoo SDK: one BluetoothPort holds the
    /// connection, and each Print writes through a new ESCPOSPrinter, which prints on the port
    /// connected last. Text is sent as ISO-8859-9 with the printer's Turkish code page.
    /// </summary>
    public class SewooSdkDependency : ISewooSdk
    {
        private const string TAG = "SewooSdk";
        private const string SinamaSayfasi = "__!SINAMASAYFASI!__";
        private const string CharSet = "ISO-8859-9";

        BluetoothPort bluetoothPort = new BluetoothPort();
        string deviceAddress;

        public bool IsConnect => bluetoothPort.IsConnected;

        /// <summary>
        /// - Bluetooth adaptörlerini çeker, çift kayıtlı olanları getirir. Hata olursa boş liste döner.
        /// </summary>
        public IList<BluetoothDeviceModel> GetDeviceList()
        {
            try
            {
                using (BluetoothAdapter btAdapter = BluetoothAdapter.DefaultAdapter)
                    return btAdapter?.BondedDevices.Select(x => new BluetoothDeviceModel()
                    {
                        DeviceAddress = x.Address,
                        DeviceName = x.Name
                    }).ToList() ?? new List<BluetoothDeviceModel>();
            }
            catch (Exception ex)
            {
                Log.Error(TAG, ex.Message);
                return new List<BluetoothDeviceModel>();
            }
        }

        /// <summary>
        /// Already connected to this address: true without reconnecting; connected elsewhere: that
        /// link is closed first. False when the printer cannot be reached.
        /// </summary>
        public async Task<bool> Connect(string deviceAddress)
        {
            try
            {
                if (bluetoothPort.IsConnected)
                {
                    if (deviceAddress == this.deviceAddress)
                        return true;
                    bluetoothPort.Disconnect();
                }
                bluetoothPort.Connect(deviceAddress);
                this.deviceAddress = deviceAddress;
                return bluetoothPort.IsConnected;
            }
            catch (Exception ex)
            {
                Log.Error(TAG, ex.Message);
                return false;
            }
        }

        public async Task<bool> DisConnect()
        {
            try
            {
                bluetoothPort.Disconnect();
                deviceAddress = null;
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(TAG, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// "__!SINAMASAYFASI!__" prints the test page; any other text prints as one text line.
        /// </summary>
        public async Task<bool> Print(string item)
        {
            if (item == SinamaSayfasi)
                return await Print(new List<SewooPrinterItemModel>
                {
                    new SewooPrinterItemModel("Sınama Sayfası", true, false, false, 36, EEscposAlignment.Center),
                    new SewooPrinterItemModel(deviceAddress, Alignment: EEscposAlignment.Center),
                    new SewooPrinterItemModel("1234567890", Alignment: EEscposAlignment.Center, Type: EEscposType.Code128),
                    new SewooPrinterItemModel("3", Type: EEscposType.NewLine),
                    new SewooPrinterItemModel("", Type: EEscposType.PaperCut)
                });
            return await Print(new List<SewooPrinterItemModel> { new SewooPrinterItemModel(item) });
        }

        /// <summary>
        /// Prints the items in order by Type (EEscposType). False when not connected, when the
        /// printer fails, or when an image cannot be printed; empty barcode and QR values are
        /// skipped.
        /// </summary>
        public async Task<bool> Print(List<SewooPrinterItemModel> items)
        {
            if (!IsConnect)
                return false;
            try
            {
                bool result = true;
                var printer = new ESCPOSPrinter(CharSet);
                printer.SetCodepage(ESCPOSConst.LkCodepageİso88599);
                foreach (var item in items)
                {
                    switch (item.Type)
                    {
                        case EEscposType.Text:
                            // ESC/POS text has no italic, so Italic is not printed.
                            printer.PrintText((item.Value ?? "") + "\n", item.Alignment, TextAttribute(item), TextSize(item));
                            break;
                        case EEscposType.Code128:
                            // The model's BarcodeWidth (40) is the bar height in dots and its
                            // BarcodeHeight (2) the module width, in the SDK's argument order.
                            if (!string.IsNullOrEmpty(item.Value))
                                printer.PrintBarCode(item.Value, ESCPOSConst.LKBCSCode128, item.BarcodeWidth, item.BarcodeHeight, item.Alignment, ESCPOSConst.LkHriTextBelow);
                            break;
                        case EEscposType.QrCode:
                            if (!string.IsNullOrEmpty(item.Value))
                                printer.PrintQRCode(item.Value, item.Value.Length, item.QRSize, ESCPOSConst.LkQrcodeEcLevelM, item.Alignment);
                            break;
                        case EEscposType.Image:
                            if (printer.PrintBitmap(ImagePath(item.Value), item.Alignment) != ESCPOSConst.LkSuccess)
                                result = false;
                            break;
                        case EEscposType.NewLine:
                            printer.LineFeed(int.TryParse(item.Value, out int count) ? count : 1);
                            break;
                        case EEscposType.PaperCut:
                            printer.CutPaper();
                            break;
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Log.Error(TAG, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Font B (17 dots high) below TextSize 24, else font A (24 dots); bold and underline.
        /// </summary>
        static int TextAttribute(SewooPrinterItemModel item)
        {
            return (item.TextSize < 24 ? ESCPOSConst.LkFntFontb : ESCPOSConst.LkFntDefault)
                | (item.Bold ? ESCPOSConst.LkFntBold : 0)
                | (item.Underline ? ESCPOSConst.LkFntUnderline : 0);
        }

        /// <summary>
        /// TextSize over 24 dots, rounded, as the width and height multiplier: 36 gives double size
        /// (LK_TXT_2WIDTH | LK_TXT_2HEIGHT).
        /// </summary>
        static int TextSize(SewooPrinterItemModel item)
        {
            int scale = Math.Max(1, Math.Min(8, (int)Math.Round(item.TextSize / 24.0, MidpointRounding.AwayFromZero)));
            return (scale - 1) * 16 + (scale - 1);
        }

        /// <summary>
        /// The bitmap an Image item names: shipped in the app as the resource "name.bmp" and written
        /// once to the cache folder, where the SDK reads it. Null when there is no such resource.
        /// </summary>
        static string ImagePath(string name)
        {
            var path = Path.Combine(Path.GetTempPath(), name + ".bmp");
            if (!File.Exists(path))
            {
                using (var resource = typeof(SewooSdkDependency).Assembly.GetManifestResourceStream(name + ".bmp"))
                {
                    if (resource == null)
                        return null;
                    using (var file = File.Create(path))
                        resource.CopyTo(file);
                }
            }
            return path;
        }
    }
}
