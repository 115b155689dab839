namespace IxvoRix.IxvorixSdk.Zebra
{
    /// <summary>
    /// ZPL command prefixes. Every label format must sit between ^XA and ^XZ, and every field
    /// opened with ^FO must be closed with ^FS. CreateItems writes its own literals, so editing
    /// these constants does not change its output.
    /// </summary>
    public class EZebraConsts
    {
        public const string _PrintBegin = "^XA";
        public const string _PrintEnd = "^XZ";

        public const string _PrintLine_Begin = "^FO";
        public const string _PrintLine_End = "^FS";

        public const string _PrintLine_LabelText = "^FD";
        public const string PrintLine_Text = "^A0";
        public const string PrintLine_Graphic = "^GB";

        /// <summary>
        /// This is only a prefix: the barcode letter and orientation follow it. For example,
        /// BarcodeType "3N" gives "^B3N".
        /// </summary>
        public const string PrintLine_Barcode= "^B";

        /*
             * 	^A0 : Label default font. “0″ can be replaced with any supported font.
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
        public const string PrintLine_QrCode= "^BQ";
    }
}
