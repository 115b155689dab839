using System.Globalization;
using System.Linq;
using BraviNix;
using Xamarin.Forms;
using Xunit;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    /// <summary>Price check (pgUrunBilgisi), product list (pgUrunListesi) and product entry (pgUrunGirisi).</summary>
    public class ProductTests : AppTest
    {
        /// <summary>Stores a product row and the given barcodes of its URUNID in TBL_BARKODLAR.</summary>
        static void Urun(string barkod, string adi, long urunId, string birim, params string[] barkodlar)
        {
            new SqliteUrun().SaveModelAsync(new TblUrun { BARKOD = barkod, ACIKLAMA = adi, URUNID = urunId, BIRIM = birim, SFIYAT = 12.5, CEVKAT = 1 }).Wait();
            foreach (var b in barkodlar)
                new SqliteBarkod().SaveModelAsync(new TblBarkod { BARKOD = b, URUNID = (int)urunId }).Wait();
        }

        /// <summary>Opens the price check as the main menu's tile does.</summary>
        string PriceCheck()
        {
            Show(new MainPage());
            return Do("tap frmMenu3");
        }

        static TblUrun[] Urunler() => new SqliteUrun().GetAllModelListAsync().Result.ToArray();

        /// <summary>From the menu tile, a typed short barcode is padded to EAN13 and found, its extra barcodes are listed, and the product is deleted with the delete reported.</summary>
        [Fact]
        public void PriceCheckFindsPaddedBarcodeListsExtraBarcodesAndDeletes()
        {
            Start();
            global::ZenleRo.App.Ean13 = true;
            Urun("0000000012345", "ELMA", 7, "ADET", "0000000012345", "8690000000017");
            PriceCheck();
            Do("set txtAra 12345");
            var screen = Do("enter txtAra");
            Assert.Contains("txtAra SearchBar: \"0000000012345\"", screen);
            Assert.Contains("textAdi Entry: \"ELMA\"", screen);

            Assert.Contains("[1] 8690000000017", Do("click btnEkBarkod"));
            Assert.Equal("ELMA", Find<Span>("spanUrunAdi").Text);
            Do("back");

            Assert.Contains("0000000012345 barkod numaralı ürünü silmek istiyor musunuz?", Do("click btnSil"));
            Assert.Contains("0000000012345 barkod numaralı ürün silindi.", Do("answer Tamam"));
            Assert.Contains("btnSil Button: \"SİL\" (disabled)", Do("answer Tamam"));
            Assert.Empty(Urunler());
        }

        /// <summary>The camera finds a product by its extra barcode (TBL_BARKODLAR), and a pick from the product list shows the picked product.</summary>
        [Fact]
        public void PriceCheckByCameraAndProductList()
        {
            Start();
            Urun("8690000000031", "PEYNIR", 11, "KG", "2700000000011");
            Urun("8690000000048", "ZEYTIN", 12, "KG");
            PriceCheck();
            Do("click btnTI_Qr");
            Assert.IsType<ZXing.Net.Mobile.Forms.ZXingScannerPage>(Phone.Top);
            var screen = Do("scan 2700000000011");
            Assert.IsType<pgUrunBilgisi>(Phone.Top);
            Assert.Contains("textBarkod Entry: \"8690000000031\"", screen);

            Do("click btnTI_Liste");
            screen = Do("select lstUrunler ZEYTIN");
            Assert.IsType<pgUrunBilgisi>(Phone.Top);
            Assert.Contains("textAdi Entry: \"ZEYTIN\"", screen);
        }

        /// <summary>A barcode shared by several unit rows of one product shows the row of that barcode; an unknown barcode is reported and clears the page.</summary>
        [Fact]
        public void PriceCheckLookupRules()
        {
            Start();
            Urun("8690000000055", "SU ADET", 9, "ADET", "8690000000055", "8690000000062");
            Urun("8690000000062", "SU KOLI", 9, "KOLI");
            PriceCheck();
            Do("set txtAra 8690000000062");
            Assert.Contains("textAdi Entry: \"SU KOLI\"", Do("enter txtAra"));

            Do("set txtAra 4711");
            Assert.Contains("\"4711 barkod numaralı ürün bulunamadı!\"", Do("enter txtAra"));
            var screen = Do("answer Tamam");
            Assert.Contains("textAdi Entry: \"\"", screen);
            Assert.Contains("(disabled)", screen.Split('\n').Single(l => l.Contains("btnSil")));
        }

        /// <summary>The list opened from the price check shows the products of the configured units only and hands the picked one back.</summary>
        [Fact]
        public void ProductListShowsConfiguredUnitsAndPicksForCaller()
        {
            Start();
            clsGenel._urunBirimTanimlari = "'adet', 'kg'";
            Urun("111", "ELMA", 1, "ADET");
            Urun("222", "ARMUT", 2, "KG");
            Urun("333", "KOLA", 3, "KOLI");
            PriceCheck();
            var screen = Do("click btnTI_Liste");
            Assert.IsType<pgUrunListesi>(Phone.Top);
            Assert.Contains("lstUrunler ListView: 2 rows", screen);
            Assert.DoesNotContain("KOLA", screen);

            Assert.Contains("textAdi Entry: \"ARMUT\"", Do("select lstUrunler ARMUT"));
        }

        /// <summary>Search starts at three characters and, when remembering is on, the last search comes back when the list is opened again; off, it is forgotten.</summary>
        [Fact]
        public void ProductListSearchIsRememberedOnlyWhenSet()
        {
            Start();
            pgUrunListesi.searchText = "";
            clsGenel._urunAramaHatirla = true;
            Urun("111", "ELMA", 1, "ADET");
            Urun("222", "ARMUT", 2, "KG");
            PriceCheck();
            Do("click btnTI_Liste");
            Assert.Contains("lstUrunler ListView: 1 rows", Do("set txtAra ELM"));
            Assert.Contains("lstUrunler ListView: 1 rows", Do("set txtAra AR"));
            Do("click <");
            var screen = Do("click btnTI_Liste");
            Assert.Contains("txtAra SearchBar: \"ELM\"", screen);
            Assert.Contains("lstUrunler ListView: 1 rows", screen);

            clsGenel._urunAramaHatirla = false;
            Do("click <");
            screen = Do("click btnTI_Liste");
            Assert.Contains("txtAra SearchBar: -", screen);
            Assert.Contains("lstUrunler ListView: 2 rows", screen);
        }

        /// <summary>A product added from the list's new button shows in the list on return.</summary>
        [Fact]
        public void ProductListShowsProductAddedFromIt()
        {
            Start();
            Urun("111", "ELMA", 1, "ADET");
            PriceCheck();
            Do("click btnTI_Liste");
            Do("click Yeni");
            Do("set textBarkod 444");
            Do("set textAdi UZUM");
            Do("click btnEkle");
            var screen = Do("answer Tamam");
            Assert.IsType<pgUrunListesi>(Phone.Top);
            Assert.Contains("lstUrunler ListView: 2 rows", screen);
            Assert.Contains("UZUM", screen);
        }

        /// <summary>A product entered from the price check's new button is saved (unit KG, decimal CEVKAT and price kept) and then found by the price check.</summary>
        [Fact]
        public void ProductEntryAddsProduct()
        {
            Start();
            var sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            PriceCheck();
            Do("click btnTI_Yeni");
            Assert.IsType<pgUrunGirisi>(Phone.Top);
            Do("set textBarkod 8690000000079");
            Do("set textAdi KIRAZ");
            Do("set textFiyat 3" + sep + "75");
            Do("set textCevkat 2" + sep + "5");
            Do("set textUrunNo 55");
            Assert.Contains("\"Kayıt Başarılı.\"", Do("click btnEkle"));
            Do("answer Tamam");
            Assert.IsType<pgUrunBilgisi>(Phone.Top);
            var urun = Assert.Single(Urunler());
            Assert.Equal(("KIRAZ", 3.75, 2.5, 55L, "KG"), (urun.ACIKLAMA, urun.SFIYAT, urun.CEVKAT, urun.URUNID, urun.BIRIM));

            Do("set txtAra 8690000000079");
            Assert.Contains("textCK Entry: \"" + 2.5 + "\"", Do("enter txtAra"));
        }

        /// <summary>A new product with a barcode already stored, or with an empty barcode or name, is refused and the page stays open.</summary>
        [Fact]
        public void ProductEntryRefusesDuplicateBarcode()
        {
            Start();
            Urun("111", "ELMA", 1, "ADET");
            PriceCheck();
            Do("click btnTI_Yeni");
            Do("set textBarkod 111");
            Do("set textAdi ELMA 2");
            Assert.Contains("\"111 numaralı barkod daha önce kaydedilmiş\"", Do("click btnEkle"));
            Do("answer Tamam");
            Assert.IsType<pgUrunGirisi>(Phone.Top);
            Assert.Single(Urunler());

            foreach (var field in new[] { "textBarkod", "textAdi" })
            {
                Do("set textBarkod 222");
                Do("set " + field);
                Assert.Contains("Barkod Numarası ve Ürün Adı alanlarını giriniz!!", Do("click btnEkle"));
                Do("answer Tamam");
            }
            Assert.Single(Urunler());
        }
    }
}
