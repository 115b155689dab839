/*
 * Holds one named application setting as a TBL_PARAMETRE row. It also supplies the built-in
 * settings list and the name constants that match its Param_Adi values. PARAMSABIT builds twenty
 * rows with Param_Sira 1 to 20, each named by one PRMADI_ field and given a string default and a
 * Turkish description. Every value is stored as text, so flags use "1" or "0" and numbers are
 * digit strings.
 */
using SQLite;
using System.Collections.Generic;

namespace ZenleRo.Models
{
    [Table("TBL_PARAMETRE")]
    public class TblParametre
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Param_Sira and Param_Adi both carry unique indexes. Inserting a second row with an
        /// existing order number or name therefore fails with a constraint error instead of adding
        /// a duplicate.
        /// </summary>
        [Unique]
        public int Param_Sira { get; set; }
        /// <summary>
        /// MaxLength(50) makes sqlite-net declare the column as varchar(50). SQLite itself does not
        /// enforce that length.
        /// </summary>
        [Unique, MaxLength(50)]
        public string Param_Adi { get; set; }
        public string Param_Deger { get; set; }
        public string Param_Aciklama { get; set; }

        public TblParametre() { }

        /// <summary>
        /// The parameters share the property names, so each assignment needs this. to reach the
        /// property.
        /// </summary>
        public TblParametre(int Id, int Param_Sira, string Param_Adi, string Param_Deger, string Param_Aciklama)
        {
            this.Id = Id;
            this.Param_Sira = Param_Sira;
            this.Param_Adi = Param_Adi;
            this.Param_Deger = Param_Deger;
            this.Param_Aciklama = Param_Aciklama;
        }

        /// <summary>
        /// For example, the fourth default row prints as "4:ascii_kodu:13". The description is left
        /// out.
        /// </summary>
        public override string ToString()
        {
            return Param_Sira.ToString() + ":" + Param_Adi + ":" + Param_Deger;
        }

        /// <summary>
        /// Builds a fresh list on each call, so changing the returned rows does not affect later
        /// calls. Every row has Id 0.
        /// </summary>
        public static List<TblParametre> PARAMSABIT()
        {
            // The etiket_dil default "ETIKET TR" equals a SchemeName used in both the TSC and the
            // Zebra default schemes. The urun_birim_tanimlari value is stored with its single
            // quotes and commas already in place.
            return new List<TblParametre>()
            {
                new TblParametre(0, 1, PRMADI_WEBSERVIS, "", "Web Servis adresi"),
                new TblParametre(0, 2, PRMADI_STOKKONTROL, "1", "Stok dosya kontrolü yapılsın mı?"),
                new TblParametre(0, 3, PRMADI_TEKRARGIRIS, "1", "Son Barkodun tekrar girişini engelle."),
                new TblParametre(0, 4, PRMADI_ASCIIKODU, "13", "Barkod bitiş ascii kodu."),
                new TblParametre(0, 5, PRMADI_EAN13, "0", "UPC barkodları EAN13'e tamamla."),
                new TblParametre(0, 6, PRMADI_KOLI, "0", "Otomatik Koli Dönüşümü aktif."),
                new TblParametre(0, 7, PRMADI_BAGLANTITIPI, "1", "Veritabanına bağlantı tipi."),
                new TblParametre(0, 8, PRMADI_CONNECTION, "", "Connection string"),
                new TblParametre(0, 9, PRMADI_LOKASYONNO, "1", "Lokasyon numarası."),
                new TblParametre(0, 10, PRMADI_LISANS, "", "Lisans key."),
                new TblParametre(0, 11, PRMADI_UPDATE, "1", "Program Otomatik Güncelleme."),
                new TblParametre(0, 12, PRMADI_UPDATEADRES, "ftp://203.0.113.10/Guncelleme/T50/", "Program Güncelleme Adresi."),
                new TblParametre(0, 13, PRMADI_BLUETOOTH, "", "Bluetooth Cihaz Adresi."),
                new TblParametre(0, 14, PRMADI_BARCODE, "1", "Barkod Okuyucu."),
                new TblParametre(0, 15, PRMADI_BLUETOOTH_COMPANY, "", "Bluetooth Printer Markası."),
                new TblParametre(0, 16, PRMADI_ETIKET_DILI, "ETIKET TR", "Etiket Dili."),
                new TblParametre(0, 17, PRMADI_BLUETOOTH_AUTOCONN, "0", "Bluetooth Auto Connection"),
                new TblParametre(0, 18, PRMADI_AYNI_BARKOD_TOPLA, "0", "Aynı Barkodun Miktarlarını Toplayın"),
                new TblParametre(0, 19, PRMADI_URUN_BIRIM_TANIMLARI, "'adet', 'kg', 'kilogram'", "Tanımlı ürünler listelenir."),
                new TblParametre(0, 20, PRMADI_URUN_ARAMA_HATIRLA, "0", "Ürün Arama Geçmişini Hatırla"),

            };
        }

        /// <summary>
        /// These strings are the Param_Adi values of the default rows. Because Param_Adi is unique,
        /// each one names at most one stored setting.
        /// </summary>
        public static readonly string PRMADI_WEBSERVIS = "web_servis";
        public static readonly string PRMADI_STOKKONTROL = "stok_kontrol";
        public static readonly string PRMADI_TEKRARGIRIS = "tekrar_giris";
        public static readonly string PRMADI_ASCIIKODU = "ascii_kodu";
        public static readonly string PRMADI_EAN13 = "ean13";
        public static readonly string PRMADI_KOLI = "koli_donusumu";
        public static readonly string PRMADI_BAGLANTITIPI = "baglanti_tip";
        public static readonly string PRMADI_CONNECTION = "connection";
        public static readonly string PRMADI_LOKASYONNO = "lokasyon_no";
        public static readonly string PRMADI_LISANS = "lisans";
        public static readonly string PRMADI_UPDATE = "update";
        public static readonly string PRMADI_UPDATEADRES = "update_adres";
        public static readonly string PRMADI_BLUETOOTH = "bt_device_adres";
        public static readonly string PRMADI_BARCODE = "barcode";
        public static readonly string PRMADI_BLUETOOTH_COMPANY = "bt_device_company";
        public static readonly string PRMADI_ETIKET_DILI = "etiket_dil";
        public static readonly string PRMADI_BLUETOOTH_AUTOCONN = "bt_auto_conn";
        public static readonly string PRMADI_AYNI_BARKOD_TOPLA = "ayni_barkod_topla";
        public static readonly string PRMADI_URUN_BIRIM_TANIMLARI = "urun_birim_tanimlari";
        public static readonly string PRMADI_URUN_ARAMA_HATIRLA = "urun_arama_hatirla";
    }
}
