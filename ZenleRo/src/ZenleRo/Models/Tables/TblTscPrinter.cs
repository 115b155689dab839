/*
 * Describes TSC label layouts as table rows, one row per printed element, grouped by SchemeName.
 * Type, taken from TscPrinterTypes, marks each row as a text element or a barcode element. Each
 * kind has its own constructor that fills only the properties it uses, while the others keep their
 * initializers. DefaultScheme holds two built-in schemes, "ETIKET TR" and "ETIKET EN(UK)", with
 * six rows each.
 */
using SQLite;
using System.Collections.Generic;

namespace ZenleRo.Models.Tables
{
    /// <summary>
    /// These are the strings stored in TblTscPrinter.Type to tell text rows apart from barcode
    /// rows.
    /// </summary>
    public class TscPrinterTypes
    {
        public const string TEXT = "Text";
        public const string BARCODE = "Barcode";
    }

    [Table("TBL_TSC_PRINTER")]
    public class TblTscPrinter
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string SchemeName { get; set; } = "ETIKET";
        public string Type { get; set; }
        public string Name { get; set; }
        // Text
        public int W { get; set; }
        public int H { get; set; }
        public string Text { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        /// <summary>
        /// Size is stored as text, such as "3" or "5" in the default rows, not as a number.
        /// </summary>
        public string Size { get; set; } = "3";
        public int Rotation { get; set; }
        public int XMultiplication { get; set; } = 1;
        public int YMultiplication { get; set; } = 1;
        //Barcode
        public string BarcodeType { get; set; } = "EAN13";
        public int Height { get; set; }
        public int HumanReadable { get; set; } = 1;
        public int Narrow { get; set; } = 3;
        public int Wide { get; set; } = 2;

        public TblTscPrinter() { }

        /// <summary>
        /// Constructor for text rows. A call with twelve arguments fits both constructors, and C#
        /// picks this one because it needs no default values, so every text row in DefaultScheme is
        /// built here. BarcodeType, Height, HumanReadable, Narrow and Wide keep their initializers.
        /// </summary>
        public TblTscPrinter(
            string schemeName,
            string type,
            string name,
            string text,
            int x,
            int y,
            string size = "3",
            int rotation = 0,
            int xMultiplication = 1,
            int yMultiplication = 1,
            int w = 60,
            int h = 40
        )
        {
            Id = 0;
            SchemeName = schemeName;
            Type = type;
            Name = name;
            Text = text;
            X = x;
            Y = y;
            Size = size;
            Rotation = rotation;
            XMultiplication = xMultiplication;
            YMultiplication = yMultiplication;
            W = w;
            H = h;
        }

        /// <summary>
        /// Constructor for barcode rows, reached when all fourteen arguments are passed. In the TR
        /// row, "EAN13",65,1,0,2,1 map to BarcodeType, Height 65, HumanReadable 1, Rotation 0,
        /// Narrow 2 and Wide 1, which override the initializers 3 and 2. Size and both multipliers
        /// keep their initializers.
        /// </summary>
        public TblTscPrinter(string schemeName, string type, string name, string text, int x, int y, string barcodeType = "EAN13", int height = 50, int humanReadable = 1, int rotation = 0, int narrow = 3, int wide = 2, int w = 60, int h = 40)
        {
            Id = 0;
            SchemeName = schemeName;
            Type = type;
            Name = name;
            Text = text;
            X = x;
            Y = y;
            Height = height;
            Rotation = rotation;
            BarcodeType = barcodeType;
            HumanReadable = humanReadable;
            Narrow = narrow;
            Wide = wide;
            W = w;
            H = h;
        }

        #region Default
        /// <summary>
        /// Within each scheme the rows are listed by rising Y. Text mixes literal words with
        /// angle-bracket tokens such as &lt;urunfiyat&gt;. This is one static list, so every caller
        /// sees the same row objects, all with Id 0. "ETIKET TR" equals the default value of the
        /// etiket_dil parameter in TblParametre.
        /// </summary>
        public static List<TblTscPrinter> DefaultScheme = new List<TblTscPrinter>()
        {
            //TURKCE ETIKET

            new TblTscPrinter("ETIKET TR", TscPrinterTypes.TEXT, "urunadi", "<urunadi>", 0, 10, "3",0,1,1,60,40),
            new TblTscPrinter("ETIKET TR", TscPrinterTypes.BARCODE, "barcode", "<barcode>", 0, 50, "EAN13",65,1,0,2,1,60,40),
            new TblTscPrinter("ETIKET TR", TscPrinterTypes.TEXT, "urunfiyat", "<urunfiyat>", 315, 50, "5",0,1,1,60,40),
            new TblTscPrinter("ETIKET TR", TscPrinterTypes.TEXT, "parabirimi", "TL", 450, 50, "2",0,1,1,60,40),
            new TblTscPrinter("ETIKET TR", TscPrinterTypes.TEXT, "tarih_birimfiyat", "T: <tarih>-B.F: <birimfiyat>TL/KG", 0, 175, "1",0,1,1,60,40),
            new TblTscPrinter("ETIKET TR", TscPrinterTypes.TEXT, "kdv_mensei", "Fiyatlara KDV dahildir. Menşei: <mensei>", 0, 190, "1",0,1,1,60,40),

            //ENGLISH ETIKET

            new TblTscPrinter("ETIKET EN(UK)", TscPrinterTypes.TEXT, "urunadi", "<urunadi>", 0, 10, "3",0,1,1,60,40),
            new TblTscPrinter("ETIKET EN(UK)", TscPrinterTypes.TEXT, "tarih", "<tarih_saat>", 0, 50, "1",0,1,1,60,40),
            new TblTscPrinter("ETIKET EN(UK)", TscPrinterTypes.BARCODE, "barcode", "<barcode>", 0, 80, "EAN13", 50, 1,0, 2, 1, 60, 40),
            new TblTscPrinter("ETIKET EN(UK)", TscPrinterTypes.TEXT, "parabirimi", "GBP", 275, 80, "1",0,1,1,60,40),
            new TblTscPrinter("ETIKET EN(UK)", TscPrinterTypes.TEXT, "urunfiyat", "<urunfiyat>", 315, 80, "4",0,1,1,60,40),
            new TblTscPrinter("ETIKET EN(UK)", TscPrinterTypes.TEXT, "birimfiyat", "UNIT PRICE: <birimfiyat>p/KG-LT", 0, 165, "1",0,1,1,60,40),
        };
        #endregion
    }
}
