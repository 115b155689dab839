/*
 * Maps one product row of TBL_URUNLER for sqlite-net, carrying price, stock count, location and
 * unit data. The int AutoIncrement ID is separate from the long URUNID product id. ToString gives
 * a short form built from the barcode and the description.
 */
using SQLite;
using Xamarin.Forms;


namespace ZenleRo.Models
{
    [Table("TBL_URUNLER")]
    public class TblUrun 
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; } = 0;
        /// <summary>
        /// COLOR holds a hex color string and starts as black.
        /// </summary>
        public string COLOR { get; set; } = "#000000";
        /// <summary>
        /// URUNID is long here but int in TblBarkod. SqliteBarkod.GetAllModelListAsync(long)
        /// accepts this value directly to list the barcodes of this product.
        /// </summary>
        public long URUNID { get; set; } = 0;
        public string KOD { get; set; }
        public string ACIKLAMA { get; set; }
        public string BARKOD { get; set; }
        public double CEVKAT { get; set; } = 0;
        public int SIRA { get; set; } = 0;
        public int USTURUNKTRL { get; set; } = 0;
        public int USTURUNID { get; set; } = 0;
        public int AGIRLIKMOD { get; set; } = 0;
        public int LOKASYONNO { get; set; } = 0;
        public string LOKASYON { get; set; }
        public double SFIYAT { get; set; } = 0;
        public int SONALISTUTAR { get; set; } = 0;
        public int SONALISMIKTAR { get; set; } = 0;
        public int EM { get; set; } = 0;
        public int GIRISMIKTAR { get; set; } = 0;
        public int KASASATIS { get; set; } = 0;
        public int CIKISMIKTAR { get; set; } = 0;
        public int SAM { get; set; } = 0;
        public double BIRIMCARPAN { get; set; } = 0;
        public double LABELSF { get; set; } = 0;
        public int GRID { get; set; } = 0;
        public string BIRIM { get; set; }

        public TblUrun() { }

        /// <summary>
        /// Sets 21 columns by position. COLOR, BIRIMCARPAN, LABELSF and BIRIM are not parameters,
        /// so they keep their initializers: "#000000", 0, 0 and null.
        /// </summary>
        public TblUrun(int ID, long URUNID, string KOD, string ACIKLAMA, string BARKOD, double CEVKAT, int SIRA, int USTURUNKTRL, int USTURUNID, int AGIRLIKMOD, int LOKASYONNO, string LOKASYON, double SFIYAT, int SONALISTUTAR, int SONALISMIKTAR, int EM, int GIRISMIKTAR, int KASASATIS, int CIKISMIKTAR, int SAM, int GRID)
        {
            this.ID = ID;
            this.URUNID = URUNID;
            this.KOD = KOD;
            this.ACIKLAMA = ACIKLAMA;
            this.BARKOD = BARKOD;
            this.CEVKAT = CEVKAT;
            this.SIRA = SIRA;
            this.USTURUNKTRL = USTURUNKTRL;
            this.USTURUNID = USTURUNID;
            this.AGIRLIKMOD = AGIRLIKMOD;
            this.LOKASYONNO = LOKASYONNO;
            this.LOKASYON = LOKASYON;
            this.SFIYAT = SFIYAT;
            this.SONALISTUTAR = SONALISTUTAR;
            this.SONALISMIKTAR = SONALISMIKTAR;
            this.EM = EM;
            this.GIRISMIKTAR = GIRISMIKTAR;
            this.KASASATIS = KASASATIS;
            this.CIKISMIKTAR = CIKISMIKTAR;
            this.SAM = SAM;
            this.GRID = GRID;
        }

        /// <summary>
        /// With BARKOD "123" and ACIKLAMA "Tea" this returns "{ 123: Tea }". A null field shows as
        /// empty text.
        /// </summary>
        public override string ToString()
        {
            return "{ " + BARKOD + ": " + ACIKLAMA + " }";
        }
    }
}
