/*
 * Maps the TBL_HAREKET table through sqlite-net attributes and keeps the movement type codes in
 * three forms: two-letter codes, display texts and integer ids. ConvertStrToInt and
 * ConvertIntToStr translate between the code and integer forms for the four known types. The
 * static Hareketler list is one shared collection for the whole process rather than per object.
 * ToString returns ACIKLAMA, so any list that binds these objects shows that text.
 */
using System;
using System.Collections.Generic;
using SQLite;

namespace ZenleRo.Models
{
    [Table("TBL_HAREKET")]
    public class TblHareket
    {
        public static string TIP_MALKABUL = "MK";
        public static string TIP_MALKABUL_T = "Goods In";
        public static string TIP_URUNSEVK = "US";
        public static string TIP_URUNSEVK_T = "Transfer";
        public static string TIP_SAYIM = "SM";
        public static string TIP_SAYIM_T = "Inventory Order";
        public static string TIP_ETIKETLEME = "ET";
        public static string TIP_ETIKETLEME_T = "Labeling";

        public static int TIP_MALKABUL_I = 1;
        public static int TIP_URUNSEVK_I = 2;
        public static int TIP_SAYIM_I = 3;
        public static int TIP_ETIKETLEME_I = 4;

        public static List<TblHareket> Hareketler = new List<TblHareket>();

        /// <summary>
        /// Example: "US" gives 2. Any unknown or null string gives -1, and since == compares
        /// case-sensitively, "us" also gives -1.
        /// </summary>
        public static int ConvertStrToInt(string str)
        {
            if (str == TIP_MALKABUL) { return TIP_MALKABUL_I; }
            else if (str == TIP_URUNSEVK) { return TIP_URUNSEVK_I; }
            else if (str == TIP_ETIKETLEME) { return TIP_ETIKETLEME_I; }
            else if (str == TIP_SAYIM) { return TIP_SAYIM_I; }
            else { return -1; }
        }

        /// <summary>
        /// Reverses ConvertStrToInt for 1 to 4. Any other number, such as 0 or -1, gives an empty
        /// string, so an unknown code turned into an int and back comes out as "".
        /// </summary>
        public static string ConvertIntToStr(int str)
        {
            if (str == TIP_MALKABUL_I) { return TIP_MALKABUL; }
            else if (str == TIP_URUNSEVK_I) { return TIP_URUNSEVK; }
            else if (str == TIP_ETIKETLEME_I) { return TIP_ETIKETLEME; }
            else if (str == TIP_SAYIM_I) { return TIP_SAYIM; }
            else { return ""; }
        }

        [PrimaryKey, AutoIncrement]
        public int DOSYAID { get; set; }

        [MaxLength(10), NotNull]
        public string TIPI { get; set; }

        /// <summary>
        /// Defaults to the moment the object is created, so a new row gets a timestamp unless it is
        /// overwritten. It is nullable so that a stored null can be read back.
        /// </summary>
        public DateTime? TARIH { get; set; } = DateTime.Now;

        /// <summary>
        /// Unique is enforced by the database, so inserting a second row with the same ACIKLAMA
        /// fails. This text is also what ToString shows.
        /// </summary>
        [MaxLength(30), NotNull, Unique]
        public string ACIKLAMA { get; set; }

        [MaxLength(10)]
        public int LOKASYONNO { get; set; }

        [MaxLength(50)]
        public string CIHAZNO { get; set; }
        public bool AKTARILDI { get; set; }

        public TblHareket()
        {
        }

        /// <summary>
        /// Copies every column, including DOSYAID, unlike the parameterless constructor, which
        /// leaves them at their defaults and TARIH at the creation time.
        /// </summary>
        public TblHareket(int DOSYAID, string TIPI, DateTime TARIH, string ACIKLAMA, int LOKASYONNO, string CIHAZNO, bool AKTARILDI)
        {
            this.DOSYAID = DOSYAID;
            this.TIPI = TIPI;
            this.TARIH = TARIH;
            this.ACIKLAMA = ACIKLAMA;
            this.LOKASYONNO = LOKASYONNO;
            this.CIHAZNO = CIHAZNO;
            this.AKTARILDI = AKTARILDI;
        }
        public override string ToString()
        {
            return ACIKLAMA;
        }
    }
}
