/*
 * Maps one unit row of TBL_BIRIMLER for sqlite-net. The int AutoIncrement ID is the key and is
 * separate from the decimal BIRIMID column. Most numeric columns are decimal, while GENIUS3NUM and
 * ENPOSNUM are int.
 */
using SQLite;
using System;

namespace ZenleRo.Models.Tables
{
    [Table("TBL_BIRIMLER")]
    public class TblBirim
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        //BIRIMID,BIRIMKOD,ACIKLAMA,USTBRMID,ANABRM,SATIR,TUR,CEVKAT1,CEVKAT2,KAYTAR,DEGTAR,KAYKULID,DEGKULID,CONCURRENCY,GENIUS3NUM,ASILKOD,UNITCODE,HKSBIRIMID,UNITCODE1,ENPOSNUM
        public decimal BIRIMID { get; set; }
        /// <summary>
        /// None of the text columns has an initializer, so each is null until it is assigned.
        /// </summary>
        public string BIRIMKOD { get; set; }
        public string ACIKLAMA { get; set; }
        public decimal USTBRMID { get; set; }
        public decimal ANABRM { get; set; }
        public decimal SATIR { get; set; }
        public decimal TUR { get; set; }
        public decimal CEVKAT1 { get; set; }
        public decimal CEVKAT2 { get; set; }
        public DateTime KAYTAR { get; set; }
        public DateTime DEGTAR{ get; set; }
        public decimal KAYKULID { get; set; }
        public decimal DEGKULID { get; set; }
        /// <summary>
        /// sqlite-net stores a byte array property as a blob column. Nothing in this class reads or
        /// changes it.
        /// </summary>
        public byte[] CONCURRENCY { get; set; }
        public int GENIUS3NUM { get; set; } 
        public string ASILKOD { get; set; }
        public decimal UNITCODE { get; set; }
        public decimal HKSBIRIMID { get; set; }
        public string UNITCODE1 { get; set; }
        public int ENPOSNUM { get; set; }


        public TblBirim() { }
    }
}
