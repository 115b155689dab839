/*
 * Maps one barcode row of TBL_BARKODLAR for sqlite-net. ID is the AutoIncrement key that
 * SqliteBarkod checks to decide between insert and update.
 */
using SQLite;

namespace ZenleRo.Models.Tables
{
    [Table("TBL_BARKODLAR")]
    public class TblBarkod
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public int BARKODID { get; set; }
        public int URUNID { get; set; }
        public string BARKOD { get; set; }
        /// <summary>
        /// A new object starts with 1 in GRID, SIRA, ONCELIK, MIKTAR and CEVKAT, and with empty
        /// strings in ACIKLAMA and FLAG.
        /// </summary>
        public int GRID { get; set; } = 1;
        public int SIRA { get; set; } = 1;
        public int ONCELIK { get; set; } = 1;
        public int MIKTAR { get; set; } = 1;
        public int BIRIMID { get; set; }
        public int CEVKAT { get; set; } = 1;
        public string ACIKLAMA { get; set; } = "";
        public int NOTERAZI { get; set; }
        public double WEIGHTAVG { get; set; }
        public string FLAG { get; set; } = "";

        public TblBarkod()
        {

        }
    }



}
