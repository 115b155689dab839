/*
 * Maps one row of TBL_HAREKETITEM: a barcode line with ACIKLAMA, MIKTAR, SFIYAT and BIRIM, plus a
 * DOSYAID named like TblHareket's key. SQLite assigns ID on insert.
 */
using SQLite;

namespace ZenleRo.Models
{
    [Table("TBL_HAREKETITEM")]
    public class TblHareket_Item
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public int DOSYAID { get; set; }
        public string BARKOD { get; set; }
        public string ACIKLAMA { get; set; }
        public double MIKTAR { get; set; }
        public double SFIYAT { get; set; }
        public string BIRIM { get; set; }

        public TblHareket_Item()
        {
        }
    }
}
