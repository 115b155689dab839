/*
 * Each test starts the app on the simulated phone, shows a page, drives it with text commands
 * through Do and compares the screen text returned, the bytes PrinterOutput gives back and the
 * parameters stored in SQLite. Some state outlives a test in this process: the app's static Sewoo
 * SDK reference, clsGenel's static settings and SewooPrinterManager's static receipt template.
 * StartDisconnected clears the first, and the receipt test restores the third in a finally block.
 * Tests that change parameters call Start again afterwards so the app reads them at startup.
 */
using System.Linq;
using System.Threading.Tasks;
using BraviNix;
using IxvoRix.IxvorixSdk.Models;
using IxvoRix.IxvorixSdk.Sewoo;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using ZenleRo.IxvorixSdk.Sewoo;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    public class SewooTests : AppTest
    {
        /// <summary>Starts with no printer connection left over from an earlier app in this process.</summary>
        void StartDisconnected()
        {
            Start();
            // Blocks until the port is closed, so the test's own Connect and IsConnect checks are
            // not affected by an earlier connection.
            DependencyService.Get<ISewooSdk>().DisConnect().Wait();
            ZenleRo.App.sewooSdk = null;
        }

        /// <summary>Bluetooth Test 1 with no stored printer asks for one (closing the list sends nothing), stores the chosen one and sends the ZPL test label to it.</summary>
        [Fact]
        public async Task BluetoothTest1SendsZpl()
        {
            Start();
            Show(new MainPage());
            // With no stored printer, the first click lists the paired devices, and Printer is at
            // index 0.
            Assert.Contains("[0] Printer | " + Printer, Do("click btn7"));
            // Closing the list with X must not send anything to the printer.
            Do("tap X");
            Assert.Equal("", PrinterOutput());

            Do("click btn7");
            Do("select listBluetooth Printer");
            Do("click Seç");
            // The ZPL test label that is expected once a printer has been chosen.
            Assert.Equal("^XA^FO10,20^FB550,4,,L^A0N,16,16^FDTEST URUN^FS\r\n^FO10,50^FB550,4,,R^A0N,18,18^FD3.99TL^FS\r\n"
                + "^FO10,80^FB550,4,,L^A0N,10,10^FDT:08.02.2021 - B.F: 3.99TL/KG^FS\r\n^FO10,100^FB550,4,,L^A0N,10,10^FDFiyatlarimiza KDV dahildir. Mensei: TURKIYE^FS\r\n^XZ", PrinterOutput());
            // Choosing a printer also stores it as the Bluetooth parameter, so later starts can
            // reuse it.
            Assert.Equal(Printer, (await new SqliteParametre().ParamGetir(TblParametre.PRMADI_BLUETOOTH)).Param_Deger);
        }

        /// <summary>Settings open from the menu with the stored values; what is changed on the page, the chosen brand, device and label template are saved and take effect.</summary>
        [Fact]
        public async Task SettingsLoadAndSave()
        {
            Start();
            // The values pair by index with the names on the next line, so both arrays must keep
            // the same order; the assertions further down rely on it.
            var stored = new[] { "0", "0", "9", "1", "1", "42", BluetoothCompany.ZEBRA, "ETIKET EN(UK)", "1", "1", "'adet'", "1" };
            // The numbers are 1-based positions in PARAMSABIT, hence i - 1; for example, 2 reads
            // PARAMSABIT()[1].
            var names = new[] { 2, 3, 4, 5, 6, 9, 15, 16, 17, 18, 19, 20 }.Select(i => TblParametre.PARAMSABIT()[i - 1].Param_Adi).ToArray();
            for (int i = 0; i < names.Length; i++)
                await SetParam(names[i], stored[i]);
            Show(new MainPage());
            Do("click btnMenu");
            var screen = Do("click btnMI_Tanimlar");
            // These follow the stored values in order: "0" shows a switch as off and "1" as on.
            foreach (var shown in new[] { "cheStokKontrol Switch: off", "cheTekrarEngelle Switch: off", "textAscii Entry: \"9\"", "cheEAN13 Switch: on", "cheKoli Switch: on",
                "textLokasyon Entry: \"42\"", "pickerBluetoothCompany Picker: \"ZEBRA\"", "pickerEtiketDili Picker: \"ETIKET EN(UK)\"", "cheBluetoothClose Switch: on",
                "cheBarcodeAdetTopla Switch: on", "textUrunBirimTanimi Entry: \"'adet'\"", "cheUrunAraHatirla Switch: on" })
                Assert.Contains(shown, screen);

            // Each field is changed to the opposite of its stored value, so every value that gets
            // saved can be told apart from the one it replaced.
            foreach (var command in new[] { "toggle cheStokKontrol on", "toggle cheTekrarEngelle on", "set textAscii 13", "toggle cheEAN13 off", "toggle cheKoli off",
                "set textLokasyon 7", "pick pickerBluetoothCompany SEWOO", "pick pickerEtiketDili ETIKET TR", "toggle cheBluetoothClose off",
                "toggle cheBarcodeAdetTopla off", "set textUrunBirimTanimi 'kg'", "toggle cheUrunAraHatirla off", "click btnCihazSec", "select listBluetooth Printer", "click Seç" })
                Do(command);
            // Saving redraws the page, and the printer chosen through btnCihazSec appears on its
            // label.
            Assert.Contains("lblBluetoothCihazi Label: \"Printer\"", Do("click btnKaydet"));
            var saved = (await new SqliteParametre().GetAllModelListAsync()).ToDictionary(p => p.Param_Adi, p => p.Param_Deger);
            Assert.Equal(new[] { "1", "1", "13", "0", "0", "7", "SEWOO", "ETIKET TR", "0", "0", "'kg'", "0" }, names.Select(n => saved[n]));
            Assert.Equal(Printer, saved[TblParametre.PRMADI_BLUETOOTH]);
            // The switches turned off must also be off in the static flags the app reads, not only
            // in the database.
            Assert.False(ZenleRo.App.Ean13 || clsGenel._btAutoConn || clsGenel._ayniBarkodTopla || clsGenel._urunAramaHatirla);
            Assert.Equal("'kg'", clsGenel._urunBirimTanimlari);
            Assert.Equal("SEWOO", clsGenel._btDeviceCompany);
        }

        /// <summary>The Sewoo test from Settings asks for a brand first, then connects to the chosen printer and, when asked to, prints the test page (ESC/POS) before it disconnects.</summary>
        [Fact]
        public void SettingsTestsTheSewooPrinter()
        {
            // Starting disconnected makes the connect done by the test itself observable.
            StartDisconnected();
            Show(new pgParametre());
            // No brand is chosen yet, so the test only warns and prints nothing.
            Assert.Contains("alert: \"DraveVan Mobile\" \"Bluetooth Printer Markası Seçin\"", Do("click btnCihazTest"));
            Do("answer Tamam");
            Do("pick pickerBluetoothCompany SEWOO");
            Do("click btnCihazSec");
            Do("select listBluetooth Printer");
            Do("click Seç");
            Assert.Contains("Sınama Sayfası Yazdırmak İstiyor musunuz?\" [Yazdır] [Hayır]", Do("click btnCihazTest"));
            // Answering Hayır still disconnects, and nothing reaches the printer.
            Assert.Contains("BluetoothPort disconnect", Do("answer Hayır"));
            Assert.Equal("", PrinterOutput());

            Do("click btnCihazTest");
            Do("answer Yazdır");
            Assert.Equal("\u001Bt+\u001Ba\u0001\u001BM\u0000\u001BE\u0001\u001B-\u0000\u001D!\u0011S\u00FDnama Sayfas\u00FD\n\u001Ba\u0001\u001BM\u0000\u001BE\u0000\u001B-\u0000\u001D!\u0000" + Printer
                + "\n\u001Ba\u0001\u001Dh(\u001Dw\u0002\u001DH\u0002\u001DkI\u000C{B1234567890\n\n\n\u001DVB\u0000", PrinterOutput());
            // The port is closed again after printing.
            Assert.False(DependencyService.Get<ISewooSdk>().IsConnect);
        }

        /// <summary>The label template chosen in Settings opens in the TSC or Zebra designer (Sewoo has none), a blank one asks to create a new one, and the connection settings open.</summary>
        [Fact]
        public void SettingsOpenTheDesignersAndConnectionSettings()
        {
            Start();
            Show(new pgParametre());
            Do("pick pickerBluetoothCompany TSC");
            Do("pick pickerEtiketDili ETIKET EN(UK)");
            // Picking a template stores it in clsGenel at once, before anything is saved.
            Assert.Equal("ETIKET EN(UK)", clsGenel._etiketDili);
            Do("click btnEtiketOlustur");
            Assert.Equal("ETIKET EN(UK)", Assert.IsType<PgEtiketDizayn>(Phone.Top).FindByName<Entry>("textSchemeName").Text);
            Do("back");
            Do("pick pickerBluetoothCompany ZEBRA");
            Do("click btnEtiketOlustur");
            Assert.IsType<PgEtiketDizaynZebra>(Phone.Top);
            Do("back");
            // Index 0 is the blank template, which leads to the question about creating a new one.
            Do("pick pickerEtiketDili 0");
            Assert.Contains("Yeni Etiket Şablonu Oluşturmak istiyor musunuz?", Do("click btnEtiketOlustur"));
            Do("answer Evet");
            Assert.IsType<PgEtiketDizaynZebra>(Phone.Top);
            Do("back");
            Do("pick pickerBluetoothCompany SEWOO");
            Do("click btnEtiketOlustur");
            Do("answer Evet");
            // Sewoo has no designer, so answering Evet leaves the settings page on top.
            Assert.IsType<pgParametre>(Phone.Top);
            Do("click btnConnection");
            Assert.IsType<pgParam_Connection>(Phone.Top);
        }

        /// <summary>After a plain start, a barcode read in PgEtiketlemeSeri prints the product's Sewoo label (name, barcode, price, and the domestic mark when asked) and lists it; an unknown barcode prints nothing.</summary>
        [Fact]
        public async Task SerialLabellingPrintsSewooLabels()
        {
            Start();
            await new SqliteUrun().SaveModelAsync(new TblUrun { URUNID = 5, KOD = "K5", ACIKLAMA = "ELMA AMASYA", BARKOD = "8690000000051", SFIYAT = 12.5, BIRIM = "kg" });
            await SetParam(TblParametre.PRMADI_BLUETOOTH_COMPANY, BluetoothCompany.SEWOO);
            await SetParam(TblParametre.PRMADI_BLUETOOTH, Printer);
            // The parameters were written after the first start, so the app is started again to
            // read them, with no Sewoo connection left over.
            StartDisconnected();
            Show(new MainPage());
            await PopupNavigation.Instance.PushAsync(new PgEtiketlemeSeri());
            // Lets the pushed popup appear before any barcode is typed.
            Do("wait 0");
            // An unknown barcode only shows a toast, and the printer gets nothing.
            Assert.Contains("toast: \"123 barkod numaralı ürün bulunamadı!\"", Do("set textBarcode 123"));
            Assert.Equal("", PrinterOutput());

            Assert.Contains("alert: \"\" \"Yerli Üretim mi?\" [Evet] [Hayır]", Do("set textBarcode 8690000000051"));
            var screen = Do("answer Evet");
            Assert.Contains("toast: \"ELMA AMASYA isimli ürün yazdırıldı.\"", screen);
            Assert.Contains("[0] ELMA AMASYA", screen);
            var label = PrinterOutput();
            // The price is formatted with the current culture, the same way the label formats it,
            // so the test does not depend on the decimal separator.
            var price = string.Format("{0:N2}", 12.5);
            foreach (var part in new[] { "\u001BE\u0001\u001B-\u0000\u001D!\u0000ELMA AMASYA\n", "\u001DkI\u000F{B8690000000051", "\u001D!\u0011" + price + "\n", "B.F: " + price + "/KG\n", "\u001Dv0" })
                Assert.Contains(part, label);
        }

        /// <summary>The receipt template's setters fill the QR, staff and date entries and insert lines before the template's cut (or at the end), and ISewooSdk prints them in that order.</summary>
        [Fact]
        public async Task ReceiptTemplatePrintsThroughTheSdk()
        {
            StartDisconnected();
            // Keeps each item together with its Value, because the setters change items in place;
            // the finally block restores both the list and the values.
            var original = SewooPrinterManager.QFisSablon.Select(i => (i, i.Value)).ToList();
            try
            {
                SewooPrinterManager.SetQFisQR("Q-123");
                SewooPrinterManager.SetQFisPersonel("Ayse");
                SewooPrinterManager.SetQFisTarih("01.02.2024");
                SewooPrinterManager.QFisSablonAdd(new SewooPrinterItemModel("Toplam 10"));
                SewooPrinterManager.QFisSablonAdd(new SewooPrinterItemModel("Son", Type: EEscposType.Text), -2);
                SewooPrinterManager.QFisSablonAdd(new SewooPrinterItemModel("", Type: EEscposType.PaperCut));
                var sdk = DependencyService.Get<ISewooSdk>();
                // Printing before a connection exists fails and returns false.
                Assert.False(await sdk.Print(SewooPrinterManager.QFisSablon));
                Assert.True(await sdk.Connect(Printer));
                Assert.True(await sdk.Print(SewooPrinterManager.QFisSablon));
                await sdk.DisConnect();
                var receipt = PrinterOutput();
                // Every part must appear in the receipt, and their positions must rise in this
                // order.
                var order = new[] { "Q-Fi", "Toplam 10\n", "\u001DVB\u0000", "\u001D(k\b\u00001P0Q-123", "Ayse\n", "01.02.2024\n", "Son\n" }.Select(part => receipt.IndexOf(part)).ToList();
                Assert.DoesNotContain(-1, order);
                Assert.Equal(order.OrderBy(i => i), order);
                // After another PaperCut item is added, the template still holds exactly one.
                Assert.Single(SewooPrinterManager.QFisSablon, i => i.Type == EEscposType.PaperCut);
            }
            finally
            {
                // Puts back the original items with their original values, so other tests see the
                // template unchanged.
                SewooPrinterManager.QFisSablon = original.Select(o => { o.i.Value = o.Value; return o.i; }).ToList();
            }
        }
    }
}
