using System.Linq;
using Xamarin.Forms;
using Xunit;
using ZenleRo.Models.Database;
using ZenleRo.Models.Tables;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    /// <summary>Label template designers for TSC (PgEtiketDizayn) and Zebra (PgEtiketDizaynZebra), opened from the settings.</summary>
    public class TemplateDesignTests : AppTest
    {
        /// <summary>Opens the designer as the settings page does: brand, template ("" = new, confirmed), Etiket Oluştur.</summary>
        string Designer(string brand, string template)
        {
            Start();
            Show(new pgParametre());
            Do("pick pickerBluetoothCompany " + brand);
            Do(template == "" ? "pick pickerEtiketDili 0" : "pick pickerEtiketDili " + template);
            var screen = Do("click btnEtiketOlustur");
            return template == "" ? Do("answer Evet") : screen;
        }

        static T[] Rows<T>(System.Func<T, bool> where) where T : new()
            => _SqliteManager.database.Table<T>().ToListAsync().Result.Where(where).ToArray();

        /// <summary>A new TSC template gets a name, a label size and a text row whose placeholder is picked from the list.</summary>
        [Fact]
        public void TscDesignerCreatesTemplateWithPlaceholderRow()
        {
            Designer("TSC", "");
            Assert.IsType<PgEtiketDizayn>(Phone.Top);
            Do("set textSchemeName RAF");
            Do("click btnOlustur");
            Do("set textW 80");
            Do("set textH 50");
            Do("click btnSatirAc");
            Do("pick pickerType Text");
            Do("set textName ad");
            Assert.Contains("picker pickerText:", Do("click btnSabitText"));
            Do("pick pickerText urunadi");
            Do("set textX 10");
            Do("set textY 20");
            Assert.Contains("[0] ad | Text |  <urunadi>  | 10 | 20", Do("click btnKaydet"));

            var row = Assert.Single(Rows<TblTscPrinter>(r => r.SchemeName == "RAF"));
            Assert.Equal(("Text", " <urunadi> ", 80, 50), (row.Type, row.Text, row.W, row.H));
        }

        /// <summary>In an existing TSC template a row is edited, the label size saved onto every row, and a row deleted; a field that is not a whole number is refused.</summary>
        [Fact]
        public void TscDesignerEditsResizesAndDeletesRows()
        {
            var screen = Designer("TSC", "ETIKET TR");
            Assert.Contains("listIslemler ListView: 6 rows", screen);
            Do("select listIslemler urunfiyat");
            Do("set textX 1.5");
            Do("click btnKaydet");
            Do("set textX 300");
            Assert.Contains("urunfiyat | Text | <urunfiyat> | 300 | 50", Do("click btnKaydet"));

            Do("set textW 7.5");
            Do("click btnWHSave");
            Do("set textW 70");
            Do("click btnWHSave");
            Assert.All(Rows<TblTscPrinter>(r => r.SchemeName == "ETIKET TR"), r => Assert.Equal(70, r.W));

            Do("select listIslemler parabirimi");
            Assert.Contains("Satır kaydını silmek istiyor musunuz?", Do("click btnSil"));
            screen = Do("answer Sil");
            Assert.Contains("listIslemler ListView: 5 rows", screen);
            Assert.DoesNotContain("parabirimi", screen);
            Assert.Equal(5, Rows<TblTscPrinter>(r => r.SchemeName == "ETIKET TR").Length);
        }

        /// <summary>A new Zebra template's page size and its text, box, barcode and QR elements are all stored under the typed name, which the settings then offer once.</summary>
        [Fact]
        public void ZebraDesignerCreatesTemplateUnderTypedName()
        {
            var screen = Designer("ZEBRA", "");
            Assert.IsType<PgEtiketDizaynZebra>(Phone.Top);
            Do("set textSemaAdi RAF Z");
            Do("set textPageWidth 800");
            Do("set textPageHeight 400");
            Do("click btnSavePageSize");
            string[][] elements =
            {
                new[] { "Text", "ad", "textText <urunadi>", "textTextFontSize 30" },
                new[] { "Graphic", "kutu", "textLineWidth 500", "textLineHeight 100", "textLineSize 3" },
                new[] { "Barcode", "bc", "textText <barcode>", "textBarcodeType 3N", "textBarcodeSize 40" },
                new[] { "QrCode", "qr", "textText <urunadi>", "textQRSize 5" },
            };
            foreach (var e in elements)
            {
                Do("click btnYeniItem");
                Do("pick pickerType " + e[0]);
                Do("set textName " + e[1]);
                Do("set textFixName ^FO");
                Do("set textLeft 10");
                Do("set textTop 20");
                foreach (var field in e.Skip(2))
                    Do("set " + field);
                if (e[0] == "QrCode")
                    Do("pick pickerQRq 2");
                screen = Do("click btnSaveItem");
            }
            Assert.Contains("listItems ListView: 4 rows", screen);

            var rows = Rows<TblZebraPrinter>(r => r.SchemeName == "RAF Z");
            Assert.Equal(new[] { "pageBegin ^XA", "ad ^A0", "kutu ^GB", "bc ^B", "qr ^BQ" }, rows.Select(r => r.Name + " " + r.Type));
            Assert.Equal(new int?[] { 800, 400, 30, 500, 100, 3, 40, 5, 2 }, new[] { rows[0].PageWidth, rows[0].PageHeight, rows[1].TextFontSize,
                rows[2].LineWidth, rows[2].LineHeight, rows[2].LineSize, rows[3].BarcodeSize, rows[4].QRSize, rows[4].QRq });
            Assert.Equal(600, Rows<TblZebraPrinter>(r => r.SchemeName == "ETIKET TR" && r.Name == "pageBegin").Single().PageWidth);

            Show(new pgParametre());
            var names = Find<Picker>("pickerEtiketDili").ItemsSource.Cast<string>();
            Assert.Single(names, n => n == "RAF Z");
            Assert.Single(names, n => n == "ETIKET TR");
        }

        /// <summary>In an existing Zebra template the page size updates its own page row, an element added from the detail button leaves it alone, and an element is edited in place; a font size of 10 or less, or not a whole number, is refused; an element added prints before the page end.</summary>
        [Fact]
        public void ZebraDesignerEditsExistingTemplate()
        {
            var screen = Designer("ZEBRA", "ETIKET TR");
            Assert.Contains("listItems ListView: 6 rows", screen);
            Assert.Equal(("600", "350", false), (Find<Entry>("textPageWidth").Text, Find<Entry>("textPageHeight").Text, Find<Entry>("textSemaAdi").IsEnabled));
            Do("set textPageHeight 300");
            Do("click btnSavePageSize");
            var page = Assert.Single(Rows<TblZebraPrinter>(r => r.Name == "pageBegin"));
            Assert.Equal(("ETIKET TR", 300), (page.SchemeName, page.PageHeight));
            Do("click btnItemDetay");
            foreach (var command in new[] { "pick pickerType Text", "set textName mensei", "set textFixName ^FO", "set textLeft 10", "set textTop 260", "set textText TR", "set textTextFontSize 20", "click btnSaveItem" })
                Do(command);
            Assert.Equal(300, Assert.Single(Rows<TblZebraPrinter>(r => r.Name == "pageBegin")).PageHeight);

            Do("select listItems urunfiyat");
            foreach (var size in new[] { "10", "1.5" })
            {
                Do("set textTextFontSize " + size);
                Assert.Contains("Kontrol FontSize bilgilerini girin", Do("click btnSaveItem"));
                Do("answer Tamam");
            }
            Do("set textTextFontSize 60");
            Do("click btnSaveItem");
            var rows = Rows<TblZebraPrinter>(r => r.SchemeName == "ETIKET TR");
            Assert.Equal(9, rows.Length);
            Assert.Equal(60, rows.Single(r => r.Name == "urunfiyat").TextFontSize);

            Do("click btnYeniItem");
            foreach (var command in new[] { "pick pickerType Text", "set textName not", "set textFixName ^FO", "set textLeft 10", "set textTop 300", "set textText YERLI", "set textTextFontSize 20", "click btnSaveItem", "back" })
                Do(command);
            BraviNix.clsGenel._btDeviceMac = Printer;
            Do("click btnCihazTest");
            var zpl = PrinterOutput();
            Assert.EndsWith("^FDYERLI^FS\r\n^XZ", zpl);
            Assert.Equal(zpl.Length - 3, zpl.IndexOf("^XZ"));
        }
    }
}
