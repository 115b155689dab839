/*
 * Describes Zebra labels as ordered table rows, each standing for one ZPL II command and grouped
 * by SchemeName. Each constructor builds one kind of row and sets Type to its command: ^XA opens a
 * label, ^XZ closes it, ^A0 is text, ^GB is a box or line, ^B is a barcode and ^BQ is a QR code.
 * The nullable ints let the properties a kind does not use stay null. DefaultScheme holds one
 * eight-row "ETIKET TR" layout.
 */
using SQLite;
using System.Collections.Generic;

namespace ZenleRo.Models.Tables
{
    [Table("TBL_ZEBRA_PRINTER")]
    public class TblZebraPrinter
    {
        /// <summary>
        /// PrinterId
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string SchemeName { get; set; } = "ETIKET";
        /// <summary>
        /// Printer Property Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// zpl2 command type(^XA)
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Generate for fix command(^FO)
        /// </summary>
        public string FixName { get; set; }
        //PageWidth
        public int? PageWidth { get; set; }
        //PageHeight
        public int? PageHeight { get; set; }
        /// <summary>
        /// Left(ConvertToDotUnit)
        /// </summary>
        public int? Left { get; set; }
        /// <summary>
        /// Top(ConvertToDotUnit)
        /// </summary>
        public int? Top { get; set; }
        public int? TextFontSize { get; set; }
        //Print Text(^FD)
        public string Text { get; set; }
        //Line Width
        public int? LineWidth { get; set; }
        //Line Height
        public int? LineHeight { get; set; }
        //Line Size
        public int? LineSize { get; set; }
        //Barcode Type
        public string BarcodeType { get; set; }
        //Barcode Size
        public int? BarcodeSize { get; set; }
        // QRCode Q
        public int? QRq { get; set; }
        public int? QRSize { get; set; }
        public string TestItem { get; set; }

        public TblZebraPrinter() { }

        /// <summary>
        /// Row that opens a label. Only this constructor sets PageWidth and PageHeight, which are
        /// 600 and 350 in the default scheme.
        /// </summary>
        public TblZebraPrinter(string schemeName, string name, int pageWidth, int pageHeight)
        {
            Type = "^XA"; //PageBegin
            SchemeName = schemeName;
            Name = name;
            PageWidth = pageWidth;
            PageHeight = pageHeight;
        }
        /// <summary>
        /// Row that closes a label. It carries only the scheme and name, so every layout property
        /// stays null.
        /// </summary>
        public TblZebraPrinter(string schemeName, string name)
        {
            Type = "^XZ"; //PageEnd
            SchemeName = schemeName;
            Name = name;
        }
        /// <summary>
        /// Text row. FixName carries the angle-bracket field name, while Text holds what is
        /// printed, which may be a bare token like "&lt;urunadi&gt;" or literal words with tokens
        /// inside.
        /// </summary>
        public TblZebraPrinter(string schemeName, string name, string fixName, int left, int top, string text, int fontSize)
        {
            FixName = fixName;
            Type = "^A0"; //Text, Barcode
            SchemeName = schemeName;
            Name = name;
            Left = left;
            Top = top;
            TextFontSize = fontSize;
            Text = text;
        }
        /// <summary>
        /// Box row. LineWidth, LineHeight and LineSize hold the box values, and Text stays null. No
        /// row in DefaultScheme uses this constructor.
        /// </summary>
        public TblZebraPrinter(string schemeName, string name, string fixName, int left, int top, int lineWidth, int lineHeight, int lineSize)
        {
            FixName = fixName;
            Type = "^GB";
            SchemeName = schemeName;
            Name = name;
            Left = left;
            Top = top;
            LineWidth = lineWidth;
            LineHeight = lineHeight;
            LineSize = lineSize;
        }
        /// <summary>
        /// This constructor and the QR constructor below share their first seven parameter types
        /// and differ only in the last one: a string selects this ^B barcode row, while an int
        /// selects the ^BQ row.
        /// </summary>
        public TblZebraPrinter(string schemeName, string name, string fixName, int left, int top, string text, int barcodeSize, string barcodeType)
        {
            FixName = fixName;
            Type = "^B";
            SchemeName = schemeName;
            Name = name;
            Left = left;
            Top = top;
            BarcodeSize = barcodeSize;
            BarcodeType = barcodeType;
            Text = text;
        }
        /// <summary>
        /// QR row. qrSize and q go into QRSize and QRq, while BarcodeSize and BarcodeType stay
        /// null.
        /// </summary>
        public TblZebraPrinter(string schemeName, string name, string fixName, int left, int top, string text, int qrSize, int q)
        {
            FixName = fixName;
            Type = "^BQ";
            SchemeName = schemeName;
            Name = name;
            Left = left;
            Top = top;
            QRSize = qrSize;
            QRq = q;
            Text = text;
        }

        #region Repository Data

        /// <summary>
        /// The rows follow ZPL order, with the ^XA row first and the ^XZ row last, because a ZPL
        /// label format opens with ^XA and closes with ^XZ. The parabirimi row prints the literal
        /// "TL" although its FixName is "&lt;parabirimi&gt;". The barcode row passes 45 and "3N" as
        /// BarcodeSize and BarcodeType.
        /// </summary>
        public static List<TblZebraPrinter> DefaultScheme = new List<TblZebraPrinter>()
        {
            new TblZebraPrinter("ETIKET TR", "pageBegin", 600, 350),
            new TblZebraPrinter("ETIKET TR", "urunadi", "<urunadi>", 10, 10, "<urunadi>", 30),
            new TblZebraPrinter("ETIKET TR", "urunfiyat", "<urunfiyat>", 290, 50, "<urunfiyat>", 80),
            new TblZebraPrinter("ETIKET TR", "parabirimi", "<parabirimi>", 260, 50, "TL", 30),
            new TblZebraPrinter("ETIKET TR", "barcode", "<barcode>", 40, 150, "<barcode>", 45, "3N"),
            new TblZebraPrinter("ETIKET TR", "tarih_birimfiyat", "<tarih_birimfiyat>", 10, 250, "T: <tarih>-B.F: <birimfiyat>TL/KG", 20),
            new TblZebraPrinter("ETIKET TR", "kdv_mensei", "<kdv_mensei>", 10, 280, "Fiyatlara KDV dahildir. Mensei: <mensei>", 20),
            new TblZebraPrinter("ETIKET TR", "pageEnd"),
        };

        #endregion
    }
}
