using System;
using System.Linq;
using BraviNix;
using Xunit;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    public class FileTests : AppTest
    {
        static readonly string Prefix = "MK_" + DateTime.Now.ToString("ddMMyy") + "_";

        /// <summary>Starts the app with two products, one reached through the weighed-item mask "27" (PLU 5, kg).</summary>
        void Seed()
        {
            Start();
            new SqliteUrun().SaveModelAsync(new TblUrun { URUNID = 7, ACIKLAMA = "ELMA", BARKOD = "8690000000017", SFIYAT = 12.5, BIRIM = "adet" }).Wait();
            new SqliteUrun().SaveModelAsync(new TblUrun { URUNID = 8, ACIKLAMA = "PEYNIR", BARKOD = "8690000000024", SFIYAT = 90, BIRIM = "kg" }).Wait();
            new SqliteBarkod().SaveModelAsync(new TblBarkod { URUNID = 8, BARKOD = "2712345" }).Wait();
            new SqliteBarkodMaske().SaveModelAsync(new TblBarkodMaske { FLAG = "27", PLU = 5, CD = 1, TERAZI = 1 }).Wait();
        }

        /// <summary>Opens the goods-in list from the main menu tile and a new file named prefix + name.</summary>
        string OpenFile(string name)
        {
            Show(new MainPage());
            Do("tap frmMenu1");
            Do("set textDosya_Adi " + name);
            return Do("click btnOnay");
        }

        static TblHareket_Item[] Lines() => new SqliteHareket_Item().GetAllModelListAsync().Result.OrderBy(i => i.ID).ToArray();

        /// <summary>A file is created as prefix + typed text, a duplicate name is refused, pending/all filter sent files, a file opens with its lines and is deleted with them.</summary>
        [Fact]
        public void FileListCreatesOpensFiltersAndDeletes()
        {
            Seed();
            new SqliteHareket().SaveModelAsync(new TblHareket { TIPI = "MK", ACIKLAMA = "MK_010125_SENT", AKTARILDI = true }).Wait();
            var screen = OpenFile("A1");
            Assert.Contains("[pgMalKabulGirisi] \"Sipariş - Mal Kabul\"", screen);
            Assert.Contains("Seçili Dosya adı:" + Prefix + "A1", screen);
            Do("set textBarkod 8690000000017");
            Do("click btnEkle");
            var list = Do("click btnBack");
            Assert.Contains("lstHareket ListView: 1 rows\n    [0] " + Prefix + "A1", list);

            Do("set textDosya_Adi A1");
            Assert.Contains("A1 Dosya adı zaten var", Do("click btnOnay"));
            Do("answer Tamam");
            Assert.IsType<pgMalKabul>(Phone.Top);

            Assert.Contains("lstHareket ListView: 2 rows", Do("click btnListele"));
            Do("select lstHareket SENT");
            Assert.IsType<pgMalKabul>(Phone.Top);
            Assert.Contains("lstHareket ListView: 1 rows", Do("click btnBekle"));

            Assert.Contains("[0] 8690000000017 | ELMA | 1.000", Do("select lstHareket 0"));
            Do("click btnBack");
            Do("click lstHareket[0].Sil");
            Assert.Contains("lstHareket ListView: 0 rows", Do("answer Tamam"));
            Assert.Empty(Lines());
            Assert.Equal("MK_010125_SENT", Assert.Single(new SqliteHareket().GetAllModelListAsync().Result).ACIKLAMA);
        }

        /// <summary>A barcode is added with a decimal quantity, a camera scan fills the barcode, a line's quantity is edited and a line is deleted.</summary>
        [Fact]
        public void LinesAreAddedScannedEditedAndDeleted()
        {
            Seed();
            OpenFile("L1");
            Do("set textBarkod 8690000000017");
            Do("set textMiktar 2.5");
            Do("click btnEkle");
            Do("click btnQR");
            Assert.Contains("textBarkod Entry: \"8690000000024\"", Do("scan 8690000000024"));
            Do("set textMiktar 3");
            Do("click btnEkle");
            Assert.Equal(new[] { "ELMA 2.5", "PEYNIR 3" }, Lines().Select(l => l.ACIKLAMA + " " + l.MIKTAR).ToArray());

            Assert.Contains("btnEkle Button: \"Güncelle\"", Do("select lstItem 0"));
            Do("set textMiktar 7");
            Do("click btnEkle");
            Do("click lstItem[1].Sil");
            Assert.Contains("lstItem ListView: 1 rows\n    [0] 8690000000017 | ELMA | 7.000", Do("answer Evet"));
            Assert.Equal(7, Assert.Single(Lines()).MIKTAR);
        }

        /// <summary>An unknown barcode is kept as TANIMSIZ when stock check (parameter 2) is on and the user agrees; with it off a weighed barcode resolves through its mask to the product and the weight.</summary>
        [Fact]
        public void UnknownBarcodesAreAskedOrResolvedThroughMasks()
        {
            Seed();
            OpenFile("U1");
            Do("set textBarkod 999");
            Assert.Contains("999 stok numarası tanımlı değil. Yine de devam", Do("click btnEkle"));
            Do("answer Evet");
            Do("wait 2100");

            var stok = new SqliteParametre().ParamGetir(2).Result;
            stok.Param_Deger = "0";
            new SqliteParametre().SaveModelAsync(stok).Wait();
            Do("set textBarkod 2712345012509");
            Do("enter textBarkod");
            Do("answer Tamam");
            Assert.Equal(new[] { "999 TANIMSIZ 1", "2712345 PEYNIR 1.25" }, Lines().Select(l => l.BARKOD + " " + l.ACIKLAMA + " " + l.MIKTAR).ToArray());
        }

        /// <summary>With "Aynı Barkodu Topla" on, the same barcode adds to its line; off, it makes a new line.</summary>
        [Fact]
        public void SameBarcodeIsSummedOnlyWhenTheParameterSaysSo()
        {
            Seed();
            clsGenel._ayniBarkodTopla = true;
            OpenFile("S1");
            foreach (var miktar in new[] { "2", "3" })
            {
                Do("set textBarkod 8690000000017");
                Do("set textMiktar " + miktar);
                Do("click btnEkle");
                Do("wait 2100");
            }
            Assert.Equal(5, Assert.Single(Lines()).MIKTAR);

            clsGenel._ayniBarkodTopla = false;
            Do("set textBarkod 8690000000017");
            Do("click btnEkle");
            Assert.Equal(new double[] { 5, 1 }, Lines().Select(l => l.MIKTAR).ToArray());
        }

        /// <summary>In serial mode a typed or camera-scanned EAN-13 adds one line of 1 after the detail confirmation, and a weighed barcode one line of its weight.</summary>
        [Fact]
        public void SerialModeAddsOneLinePerBarcode()
        {
            Seed();
            OpenFile("R1");
            Do("toggle cheSeri on");
            Assert.Contains("Adı:\tELMA", Do("set textBarkod 8690000000017"));
            Do("answer Ekle");
            Do("click btnQR");
            Do("scan 8690000000024");
            Do("answer Ekle");
            Assert.Equal(new[] { "ELMA 1", "PEYNIR 1" }, Lines().Select(l => l.ACIKLAMA + " " + l.MIKTAR).ToArray());

            // A weighed barcode typed and entered resolves through its mask to one line.
            SetParam(TblParametre.PRMADI_STOKKONTROL, "0").Wait();
            Do("set textBarkod 271234512500");
            Do("enter textBarkod");
            Do("answer Tamam");
            Do("wait 2100");
            Assert.Equal(new[] { "ELMA 1", "PEYNIR 1", "PEYNIR 1.25" }, Lines().Select(l => l.ACIKLAMA + " " + l.MIKTAR).ToArray());

            // A mask whose barcode has 8 characters is added once, after the detail confirmation.
            new SqliteBarkod().SaveModelAsync(new TblBarkod { URUNID = 7, BARKOD = "29123456" }).Wait();
            new SqliteBarkodMaske().SaveModelAsync(new TblBarkodMaske { FLAG = "29", PLU = 6, CD = 1, TERAZI = 1 }).Wait();
            Do("set textBarkod 291234560750");
            Do("enter textBarkod");
            Do("answer Tamam");
            Do("answer Ekle");
            Do("wait 2100");
            Assert.Equal(new[] { "ELMA 1", "PEYNIR 1", "PEYNIR 1.25", "ELMA 0.075" }, Lines().Select(l => l.ACIKLAMA + " " + l.MIKTAR).ToArray());
        }

        /// <summary>The menu's product delete asks, then removes every product and barcode.</summary>
        [Fact]
        public void MenuDeletesAllProductsAndBarcodes()
        {
            Seed();
            Show(new MainPage());
            Do("click btnMenu");
            Assert.Contains("Hepsini Sil", Do("click btnMI_UrunSil"));
            Do("answer İptal");
            Assert.Equal(2, new SqliteUrun().GetAllModelListAsync().Result.Count);
            Do("click btnMI_UrunSil");
            Assert.Contains("Ürünler ve Ek Barkod Tanımları Cihazdan Silindi..", Do("answer Hepsini Sil"));
            Do("answer Tamam");
            Assert.Empty(new SqliteUrun().GetAllModelListAsync().Result);
            Assert.Empty(new SqliteBarkod().GetAllModelListAsync().Result);
        }
    }
}
