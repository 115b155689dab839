using BraviNix;
using IxvoRix.IxvorixSdk.Models;
using IxvoRix.IxvorixSdk.Tsc;
using Xamarin.Forms;
using Xunit;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    public class LabelTests : AppTest, System.IDisposable
    {
        const string Barkod = "8690000000017", Unpaired = "11:22:33:44:55:66";
        static readonly string Fiyat = string.Format("{0:N2}", 12.5);
        int seen;

        /// <summary>A plain start (no printer SDK yet), one product, the brand's printer chosen.</summary>
        void Seed(string brand)
        {
            Start();
            new SqliteUrun().SaveModelAsync(new TblUrun { URUNID = 7, KOD = "K7", ACIKLAMA = "ELMA", BARKOD = Barkod, SFIYAT = 12.5, LABELSF = 25 }).Wait();
            clsGenel._btDeviceCompany = brand;
            clsGenel._btDeviceMac = Printer;
            ZenleRo.App.sewooSdk = null;
            ZenleRo.App.tscSdk = null;
            ZenleRo.App.zebraSdk = null;
            DependencyService.Get<ITscSdk>().Port = null;
        }

        /// <summary>What the printer received since the last call.</summary>
        string Printed()
        {
            var all = PrinterOutput();
            var added = all.Substring(seen);
            seen = all.Length;
            return added;
        }

        static string Param(string name) => new SqliteParametre().ParamGetir(name).Result.Param_Deger;

        /// <summary>A product read with the camera is shown and its label printed with the seeded default template on TSC (TSPL) and on Zebra (ZPL).</summary>
        [Fact]
        public void LabelPagePrintsFoundProductOnTscAndZebra()
        {
            Seed(BluetoothCompany.TSC);
            Show(new pgEtiketleme());
            Do("click btnBarkod");
            Assert.IsType<ZXing.Net.Mobile.Forms.ZXingScannerPage>(Phone.Top);
            var screen = Do("scan " + Barkod);
            Assert.Contains("textUrunKodu Label: \"K7\"", screen);
            Assert.Contains("textUrunFiyat Label: \"" + Fiyat + "\"", screen);

            Do("click btnYazdir");
            var tspl = Printed();
            Assert.StartsWith("SIZE 60 mm,40 mm\r\n", tspl);
            Assert.Contains("TEXT 0,10,\"3\",0,1,1,\"ELMA\"\r\nBARCODE 0,50,\"EAN13\",65,1,0,2,1,\"" + Barkod + "\"\r\nTEXT 315,50,\"5\",0,1,1,\"" + Fiyat + "\"", tspl);
            Assert.EndsWith("PRINT 1,1\r\n", tspl);

            clsGenel._btDeviceCompany = BluetoothCompany.ZEBRA;
            Do("click btnYazdir");
            var zpl = Printed();
            Assert.Contains("^XA^POI^PW600^MNN^LL350^LH0,0\r\n^FO10,10^A0N,30,30^FDELMA^FS\r\n^FO290,50^A0N,80,80^FD" + Fiyat + "^FS", zpl);
            Assert.Contains("^FO40,150^B3N,N,45,Y,N^FD" + Barkod + "^FS", zpl);
            Assert.EndsWith("^XZ", zpl);
        }

        /// <summary>The Quick reader type is stored in parameter "barcode" and opens the serial popup, which after a plain start prints one label per scanned barcode on TSC, Zebra and Sewoo and lists them.</summary>
        [Fact]
        public void QuickReaderPrintsOneLabelPerScan()
        {
            Seed(BluetoothCompany.TSC);
            Show(new pgEtiketleme());
            Do("click tbBarkodTip");
            Do("answer Hızlı");
            Do("answer yes");
            Assert.Equal("2", Param(TblParametre.PRMADI_BARCODE));

            Do("click btnBarkod");
            Assert.IsType<PgEtiketlemeSeri>(Phone.Top);
            Do("set textBarcode " + Barkod);
            Assert.Contains("TEXT 0,10,\"3\",0,1,1,\"ELMA\"", Printed());
            clsGenel._btDeviceCompany = BluetoothCompany.ZEBRA;
            Do("set textBarcode " + Barkod);
            Assert.Contains("^FDELMA^FS", Printed());
            clsGenel._btDeviceCompany = BluetoothCompany.SEWOO;
            Do("set textBarcode " + Barkod);
            var screen = Do("answer no");
            Assert.Contains("ELMA\n", Printed());
            Assert.Contains("listUrun ListView: 3 rows", screen);
            Assert.Contains("toast: \"ELMA isimli ürün yazdırıldı.\"", screen);
        }

        /// <summary>The Terminal reader type, not stored, reads the barcode from the terminal popup and shows its product.</summary>
        [Fact]
        public void TerminalReaderShowsProduct()
        {
            Seed(BluetoothCompany.TSC);
            Show(new pgEtiketleme());
            Do("click tbBarkodTip");
            Do("answer El Terminali");
            Do("answer no");
            Assert.Equal("1", Param(TblParametre.PRMADI_BARCODE));
            Do("click btnBarkod");
            Assert.IsType<PgBarkodOkuyucu>(Phone.Top);
            Do("set textBarkod " + Barkod);
            var screen = Do("enter textBarkod");
            Assert.IsType<pgEtiketleme>(Phone.Top);
            Assert.Contains("textUrunAciklama Label: \"ELMA\"", screen);
        }

        /// <summary>Bluetooth Test 2 prints the built-in TSC test label (no barcode) on the chosen printer.</summary>
        [Fact]
        public void BluetoothTest2PrintsTscTestLabel()
        {
            Seed(BluetoothCompany.TSC);
            Show(new MainPage());
            Do("click btn8");
            var tspl = Printed();
            Assert.Contains("CLS\r\nTEXT 0,10,\"3\",0,1,1,\"TEST URUN\"\r\nTEXT 350,50,\"4\",0,1,1,\"3,99TL\"\r\nTEXT 0,125,\"1\",0,1,1,\"T: ", tspl);
            Assert.DoesNotContain("BARCODE", tspl);
            Assert.EndsWith("PRINT 1,1\r\n", tspl);
        }

        /// <summary>The settings page's printer test prints the TSC test label with the default template.</summary>
        [Fact]
        public void SettingsTestPrintsTscLabel()
        {
            Seed("");
            Show(new pgParametre());
            Do("pick pickerBluetoothCompany TSC");
            Do("click btnCihazTest");
            var tspl = Printed();
            Assert.Contains("TEXT 0,10,\"3\",0,1,1,\"TEST URUN\"\r\nBARCODE 0,50,\"EAN13\",65,1,0,2,1,\"1234567890123\"", tspl);
            Assert.EndsWith("PRINT 1,1\r\n", tspl);
        }

        /// <summary>The settings page's printer test prints the Zebra test label (ZPL over LinkOS) with the default template.</summary>
        [Fact]
        public void SettingsTestPrintsZebraLabel()
        {
            Seed("");
            Show(new pgParametre());
            Do("pick pickerBluetoothCompany ZEBRA");
            Do("click btnCihazTest");
            var zpl = Printed();
            Assert.StartsWith("! U1 setvar \"device.languages\" \"zpl\"", zpl);
            Assert.Contains("^FDTEST URUN^FS", zpl);
            Assert.Contains("^FD1234567890123^FS", zpl);
            Assert.EndsWith("^XZ", zpl);
        }

        /// <summary>With no printer brand the label page, the serial popup and the settings test say so and print nothing.</summary>
        [Fact]
        public void NoBrandPrintsNothing()
        {
            Seed("");
            Show(new pgEtiketleme());
            Do("set textSearch " + Barkod);
            Do("enter textSearch");
            Assert.Contains("\"Bluetooth Printer Markası Seçili Değil!\"", Do("click btnYazdir"));
            Do("answer yes");
            Do("click tbBarkodTip");
            Do("answer Hızlı");
            Do("answer no");
            Do("click btnBarkod");
            Assert.Contains("\"Bluetooth Printer Markası Seçili Değil!\"", Do("set textBarcode " + Barkod));
            Assert.Contains("listUrun ListView: 0 rows", Do("answer yes"));
            Do("back");
            Show(new pgParametre());
            Assert.Contains("\"Bluetooth Printer Markası Seçin\"", Do("click btnCihazTest"));
            Do("answer yes");
            Assert.Equal("", PrinterOutput());
        }

        /// <summary>A short code padded to EAN13 finds its product through the extra-barcode table; an unknown one shows ProductIsNotNull, clears the fields and nothing can be printed.</summary>
        [Fact]
        public void LabelPageLookupAndProductNotFound()
        {
            Seed(BluetoothCompany.TSC);
            new SqliteBarkod().SaveModelAsync(new TblBarkod { URUNID = 7, BARKOD = "0000002000007" }).Wait();
            ZenleRo.App.Ean13 = true;
            Show(new pgEtiketleme());
            Do("set textSearch 2000007");
            Assert.Contains("textUrunKodu Label: \"K7\"", Do("enter textSearch"));
            ZenleRo.App.Ean13 = false;
            Do("set textSearch 999");
            Assert.Contains("\"Ürün Bulunamadı!\"", Do("enter textSearch"));
            Assert.Contains("textUrunKodu Label\n", Do("answer yes") + "\n");
            Assert.Contains("\"Ürün Bulunamadı!\"", Do("click btnYazdir"));
            Do("answer yes");
            Assert.Equal("", PrinterOutput());
        }

        /// <summary>A template with no rows prints nothing on TSC and an empty label on Zebra.</summary>
        [Fact]
        public void TemplateWithNoRows()
        {
            Seed(BluetoothCompany.TSC);
            SetParam(TblParametre.PRMADI_ETIKET_DILI, "BOS").Wait();
            Show(new pgEtiketleme());
            Do("set textSearch " + Barkod);
            Do("enter textSearch");
            Do("click btnYazdir");
            Assert.Equal("", Printed());
            clsGenel._btDeviceCompany = BluetoothCompany.ZEBRA;
            Do("click btnYazdir");
            Assert.EndsWith("getvar \"device.languages\"\r\n^XA^XZ", Printed());
        }

        /// <summary>With no printer address the label page asks for a paired one (PgBluetooth) and prints there; an unpaired address fails with an alert on TSC, Zebra and Sewoo (label page and Quick popup, which lists nothing) and nothing is sent.</summary>
        [Fact]
        public void PrinterAddressNoneOrUnpaired()
        {
            Seed(BluetoothCompany.TSC);
            clsGenel._btDeviceMac = Unpaired;
            Show(new pgEtiketleme());
            Do("set textSearch " + Barkod);
            Do("enter textSearch");
            Assert.Contains("\"Bluetooth Bağlantısı Yapılamadı!\"", Do("click btnYazdir"));
            Do("answer yes");
            clsGenel._btDeviceCompany = BluetoothCompany.SEWOO;
            Assert.Contains("\"Bluetooth Cihazına Bağlanılamadı!\"", Do("click btnYazdir"));
            Do("answer yes");
            clsGenel._barkodTip = IxvoRix.IxvorixSdk.Sewoo.EBarkodOkuyucu.Hizli;
            Do("click btnBarkod");
            Assert.Contains("\"Bluetooth Cihazına Bağlanılamadı!\"", Do("set textBarcode " + Barkod));
            var screen = Do("answer yes");
            Assert.Contains("listUrun ListView: 0 rows", screen);
            Assert.DoesNotContain("yazdırıldı", screen);
            Do("back");
            clsGenel._btDeviceCompany = BluetoothCompany.ZEBRA;
            Assert.Contains("\"Exception:read failed", Do("click btnYazdir"));
            Do("answer yes");
            Assert.False(System.IO.File.Exists(Android.Bluetooth.BluetoothPrinterLink.OutputPath(Unpaired)));
            Assert.Equal("", Printed());

            clsGenel._btDeviceMac = "";
            Do("click btnYazdir");
            Assert.IsType<PgBluetooth>(Phone.Top);
            Do("select listBluetooth Printer");
            Do("click Seç");
            Assert.Equal(Printer, Param(TblParametre.PRMADI_BLUETOOTH));
            Assert.Contains("^FDELMA^FS", Printed());
        }

        void System.IDisposable.Dispose()
        {
            DependencyService.Get<ITscSdk>().Port = null;
            base.Dispose();
        }
    }
}
