/*
 * Maps a TBL_BARKOD_MASKE row for sqlite-net. Apart from the int AutoIncrement ID, every numeric
 * column is decimal and both dates are DateTime.
 */
using SQLite;
using System;

namespace ZenleRo.Models.Tables
{
    [Table("TBL_BARKOD_MASKE")]
    public class TblBarkodMaske
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        //BARKODMASKEID,FLAG,PLU,CD,TERAZI,KAYTARIHI,DEGTARIHI,KAYKULID,DEGKULID,BIRIM,DATA
        public decimal BARKODMASKEID { get; set; }
        /// <summary>
        /// This is the text that SqliteBarkodMaske.GetModelAsync(string) matches exactly. It has no
        /// initializer, so it is null on a new object.
        /// </summary>
        public string FLAG { get; set; }
        public decimal PLU { get; set; }
        public decimal CD { get; set; }
        public decimal TERAZI { get; set; }
        public DateTime KAYTARIHI { get; set; }
        public DateTime DEGTARIHI { get; set; }
        public decimal KAYKULID { get; set; }
        public decimal DEGKULID { get; set; }
        public decimal BIRIM { get; set; }
        public decimal DATA { get; set; }

        public TblBarkodMaske() { }
    }
}
