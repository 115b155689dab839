/*
 * Holds one product record with its codes, label units, tax rate and three price tiers. It is a
 * plain class without sqlite-net attributes, so it declares no table name or primary key. Numeric
 * fields start at zero and DateTime fields at DateTime.MinValue. Every string except INFO starts
 * as null.
 */
using System;

namespace ZenleRo.Models.Tables
{
    public class TblDegisenUrun
    {
        public string URETICIKOD { get; set; }
        public string RENKKODU { get; set; }
        public string BEDENKODU { get; set; }
        public int SINIFID { get; set; } = 0;
        public string LABELBIRIM { get; set; }
        public string URUNSINIF { get; set; }
        public string FATURAAC { get; set; }
        public string ETIKETAC { get; set; }
        public double BIRIMCARPAN { get; set; }
        public int URUNID { get; set; } = 0;
        public string KOD { get; set; }
        public string ACIKLAMA { get; set; }
        public int KDV { get; set; } = 0;
        public DateTime DEGTARIHI { get; set; }
        public string BARKOD { get; set; }
        public double ETIKETCARPAN { get; set; }
        public string ETIKETBIRIM { get; set; }
        public int ETIKETBIRIMCEVKAT { get; set; } = 0;
        public string BIRIM { get; set; }
        public double CEVKAT { get; set; }
        /// <summary>
        /// The FIRST, SECOND and THIRD groups line up by prefix. Each tier has its own SF,
        /// BIRIMFIYAT, SFTARIH and BIRIMID values, and the BIRIMFIYATESKI fields further down add
        /// one more value per tier.
        /// </summary>
        public double FIRSTSF { get; set; } = 0;
        public double SECONDSF { get; set; } = 0;
        public double THIRDSF { get; set; } = 0;
        public double FIRSTBIRIMFIYAT { get; set; } = 0;
        public double SECONDBIRIMFIYAT { get; set; } = 0;
        public double THIRDBIRIMFIYAT { get; set; } = 0;
        public DateTime FIRSTSFTARIH { get; set; }
        public DateTime SECONDSFTARIH { get; set; }
        public DateTime THIRDSFTARIH { get; set; }
        public int FIRSTBIRIMID { get; set; } = 0;
        public int SECONDBIRIMID { get; set; } = 0;
        public int THIRDBIRIMID { get; set; } = 0;
        /// <summary>
        /// RENKKOD and BEDENKOD are separate properties from RENKKODU and BEDENKODU above. Each
        /// member of a pair is set and read on its own, and neither copies into the other.
        /// </summary>
        public string RENKKOD { get; set; }
        public string BEDENKOD { get; set; }
        public string SEZONKOD { get; set; }
        public string BOLUMKOD { get; set; }
        public string REYONKOD { get; set; }
        public string TIPKOD { get; set; }
        public int ETIKETTAG { get; set; } = 0;
        public string OZELKOD1 { get; set; }
        /// <summary>
        /// INFO is the only string with an initializer, so it starts as "" rather than null.
        /// </summary>
        public string INFO { get; set; } = "";
        public string OZELKOD2 { get; set; }
        public string OZELKOD3 { get; set; }
        public int RAFOMRU { get; set; } = 0;
        public string URUNTANIM { get; set; }
        /// <summary>
        /// Adds three further price values, one per tier name, each starting at 0.
        /// </summary>
        public double BIRINCIRAKIPFIYAT { get; set; } = 0;
        public double IKINCIRAKIPFIYAT { get; set; } = 0;
        public double UCUNCURAKIPFIYAT { get; set; } = 0;
        public string URETIMYER { get; set; }
        public double FIRSTBIRIMFIYATESKI { get; set; } = 0;
        public double SECONDBIRIMFIYATESKI { get; set; } = 0;
        public double THIRDBIRIMFIYATESKI { get; set; } = 0;

        public TblDegisenUrun() { }
    }
}
