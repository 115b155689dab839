/*
 * Unit code strings held as constants, each value spelled the same as its name.
 */
using IxvoRix.IxvorixSdk.Dataman;

namespace ZenleRo.Helper
{
    public static class EBirimKodType
    {
        public const string AD = "AD";
        public const string ADET = "ADET";
        public const string CL = "CL";
        public const string DESTE = "DESTE";
        /// <summary>
        /// DÜZİNE and KOLİ contain Ü and dotted İ, so ordinal comparison fails against input typed
        /// with a plain U or I.
        /// </summary>
        public const string DÜZİNE = "DÜZİNE";
        public const string GROSE = "GROSE";
        public const string KG = "KG";
        public const string KOLİ = "KOLİ";
        public const string LT = "LT";
        public const string LTR = "LTR";
        public const string METRE = "METRE";
        public const string ML = "ML";
        public const string PAKET = "PAKET";
        public const string PALET = "PALET";
    }

}
