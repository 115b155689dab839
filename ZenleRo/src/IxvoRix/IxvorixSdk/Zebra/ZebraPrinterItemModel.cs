namespace IxvoRix.IxvorixSdk.Zebra
{
    /// <summary>
    /// One ZPL field. Type holds the command prefix, which each constructor sets to match the kind
    /// of field it builds.
    /// </summary>
    public class ZebraPrinterItemModel
    {
        /// <summary>
        /// Row bazında string bir ifade oluşturur
        /// </summary>
        /// <param name="type"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static string CreateItems(EZebraTypes type, ZebraPrinterItemModel model)
        {
            // Any type without a case returns an empty string.
            string newItem = "";
            switch (type)
            {
                case EZebraTypes.PageBegin:
                    // Type is ignored here. Width 400 and height 300 give
                    // "^XA^POI^PW400^MNN^LL300^LH0,0\r\n". ^POI prints the label inverted by 180
                    // degrees, and ^XA must later be closed by a PageEnd item. A null model gives
                    // zeros.
                    newItem = string.Format("^XA" + "^POI" + "^PW{0}" + "^MNN" + "^LL{1}" + "^LH0,0\r\n", model?.PageWidth ?? 0, model?.PageHeight ?? 0);//PageWidth,, PageHeight
                    break;
                case EZebraTypes.PageEnd:
                    newItem = "^XZ";
                    break;
                case EZebraTypes.PrintLine_Text:
                    // TextFontSize is used for both the height and the width. For example, Left
                    // 10, Top 20, size 30 and text "A" give "^FO10,20^A0N,30,30^FDA^FS\r\n". A
                    // null Text leaves the field data empty.
                    newItem = string.Concat("^FO", string.Format("{0},",model?.Left ?? 0)
                        , string.Format("{0}", model?.Top ?? 0)
                        , model?.Type ?? "^A0"
                        , "N,", string.Format("{0},{1}", model?.TextFontSize ?? 20, model?.TextFontSize ?? 20)
                        , "^FD", model?.Text
                        , "^FS\r\n");
                    break;
                case EZebraTypes.PrintLine_Graphic:
                    // Width 400, height 2, thickness 2 at 0,0 give "^FO0,0^GB400,2,2,B,0^FS\r\n".
                    newItem = string.Concat("^FO", string.Format("{0},", model?.Left ?? 0)
                        , string.Format("{0}", model?.Top ?? 0)
                        , model?.Type ?? "^GB"
                        , string.Format("{0},", model?.LineWidth ?? 0)
                        , string.Format("{0},", model?.LineHeight ?? 0)
                        , string.Format("{0},B,0", model?.LineSize ?? 0)
                        , "^FS\r\n");
                    break;
                case EZebraTypes.PrintLine_Barcode:
                    // When BarcodeType and BarcodeSize are null, the defaults give
                    // "^FO{left},{top}^B3N,N,40,Y,N^FD{text}^FS\r\n".
                    newItem = string.Concat("^FO", string.Format("{0},", model?.Left ?? 0)
                        , string.Format("{0}", model?.Top ?? 0)
                        , model?.Type ?? "^B"
                        , model?.BarcodeType ?? "3N"
                        , ",N,"
                        , string.Format("{0},", model?.BarcodeSize ?? 40)
                        , "Y,N^FD"
                        , model?.Text
                        , "^FS\r\n");
                    break;
                case EZebraTypes.PrintLine_QrCode:
                    // QRq is written before QRSize, for example "^BQ,2,10". The fixed
                    // "D03040C,LA," prefix always comes before the text in the field data.
                    newItem = string.Concat("^FO",
                        string.Format("{0},", model?.Left ?? 0),
                        string.Format("{0}", model?.Top ?? 0),
                        model?.Type ?? "^BQ",
                        ",",
                        string.Format("{0},", model?.QRq ?? 2),
                        string.Format("{0}", model?.QRSize ?? 10),
                        "^FDD03040C,LA,",
                        model?.Text,
                        "^FS\r\n");
                    break;

            }
            return newItem;
        }
        /// <summary>
        /// EZebraTypes göre model oluşturulur.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// EZebraTypes göre page model oluşturulur.
        /// </summary>
        public int? PageWidth { get; set; }
        /// <summary>
        /// EZebraTypes göre page model oluşturulur.
        /// </summary>
        public int? PageHeight { get; set; }
        /// <summary>
        /// Konum bilgisi
        /// </summary>
        public int? Left { get; set; }
        /// <summary>
        /// Konum bilgisi
        /// </summary>
        public int? Top { get; set; }
        /// <summary>
        /// Kullanılan standart yazı bilgisi
        /// </summary>
        public int? TextFontSize { get; set; }
        /// <summary>
        /// Yazılacak olan değer
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Çizginin genişliği
        /// </summary>
        public int? LineWidth { get; set; }
        /// <summary>

        /// Çizginin yüksekliği
        /// </summary>
        public int? LineHeight { get; set; }
        /// <summary>
        /// Çizgi kalınlığı
        /// </summary>
        public int? LineSize { get; set; }
        /// <summary>
        /// Barkod belirteci
        /// </summary>
        public string BarcodeType { get; set; }
        /// <summary>
        /// Barkod büyüklüğü
        /// </summary>
        public int? BarcodeSize { get; set; }

        /// <summary>
        /// QR Vakua kalınlık oranı ör.8
        /// </summary>
        public int? QRq { get; set; }
        /// <summary>
        /// QR Boyutu ör.10
        /// </summary>
        public int? QRSize { get; set; }
        /// <summary>
        /// Sadece Örnekler için eklendi
        /// </summary>
        public string FixName { get; set; }
        /// <summary>
        /// Sadece test amaçlı
        /// </summary>
        public string TestItem { get; set; }
        public ZebraPrinterItemModel()
        {

        }
        /// <summary>
        /// The Type set here is never read by the PageBegin case.
        /// </summary>
        public ZebraPrinterItemModel(int pageWidth, int pageHeight)
        {
            Type = "^XZ";
            PageWidth = pageWidth;
            PageHeight = pageHeight;
        }
        /// <summary>
        /// The EZebraTypes value passed to CreateItems must match the constructor used. Otherwise
        /// the fields that case reads are null and their defaults are printed instead.
        /// </summary>
        public ZebraPrinterItemModel(string fixName, int left, int top, string text, int fontSize)
        {
            this.FixName = fixName;
            Type = "^A0";

            Left = left;
            Top = top;
            TextFontSize = fontSize;
            Text = text;
        }
        public ZebraPrinterItemModel(string fixName, int left, int top, int lineWidth, int lineHeight, int lineSize)
        {
            this.FixName = fixName;
            Type = "^GB";
            Left = left;
            Top = top;
            LineWidth = lineWidth;
            LineHeight = lineHeight;
            LineSize = lineSize;
        }
        /// <summary>
        /// This overload and the QR overload differ only in the last argument: a string selects
        /// this barcode overload, an int selects the QR one.
        /// </summary>
        public ZebraPrinterItemModel(string fixName, int left, int top, string text, int barcodeSize, string barcodeType)
        {
            this.FixName = fixName;
            Type = "^B";
            Left = left;
            Top = top;
            BarcodeSize = barcodeSize;
            BarcodeType = barcodeType;
            Text = text;
        }
        /// <summary>
        /// The parameter order is qrSize, then q, but the output order is ^BQ,q,qrSize.
        /// </summary>
        public ZebraPrinterItemModel(string fixName, int left, int top,string text, int qrSize,int q)
        {
            this.FixName = fixName;
            Type = "^BQ";
            Left = left;
            Top = top;
            QRSize = qrSize;
            QRq = q;
            Text = text;
        }
        /*
	*	^A0 : Label default font. “0″ can be replaced with any supported font.
	*	^FD : Field data. Static text can be entered after this command. The text to be printed immediately follows this character.
	*	^FS : Field separator. Defines the end of a field. Use with every ^FD command.
	*	^FT : Field typesetting. Used for right alignment.
	*	^FO : Field origin. x-dimension and y-dimension are entered after the command in dots.
	*	^MD : Media darkness. Accepted values are -30 to 30 in increments of 0.1
	*	^PO : Print orientation. Not inverted [N] or inverted [I] 180 degrees.
	*	^XA : Label format beginning. Required with every label format.
	*	^XZ : Label format ending. Required with every label format.
	* 
	*  https://supportcommunity.zebra.com/s/article/ZPL-Basics?language=en_US
	*  https://km.zebra.com/kb/index?page=content&amp;id=SF20866
	*/
    }
}
