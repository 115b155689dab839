/*
 * Carries the settings for one printed row: its Value, a Type, text styling, a QR size and barcode
 * width and height. The full constructor writes every property, while the parameterless one keeps
 * the initialiser values.
 */
using System;

namespace IxvoRix.IxvorixSdk.Sewoo
{
    using ZenleRo.IxvorixSdk.Sewoo;

    public class SewooPrinterItemModel
    {
        /// <summary>
        /// Leaves Type at 0, Value and FixValue null, and the styling and size properties at their
        /// initialiser values.
        /// </summary>
        public SewooPrinterItemModel()
        {
        }

        /// <summary>
        /// The defaults here match the property initialisers, except FixValue. FixValue is "" from
        /// this constructor but null from the parameterless one.
        /// </summary>
        public SewooPrinterItemModel(string Value, bool Bold = false, bool Italic = false, bool Underline = false,
                                    int TextSize = 24, int Alignment = EEscposAlignment.Left, int QRSize = 7,
                                    int BarcodeWidth = 40, int BarcodeHeight = 2, int Type = EEscposType.Text, string FixValue = "")
        {
            this.Value = Value;
            this.Bold = Bold;
            this.Italic = Italic;
            this.Underline = Underline;
            this.TextSize = TextSize;
            this.Alignment = Alignment;
            this.Type = Type;
            // An explicit null argument still overrides the "" default here.
            this.FixValue = FixValue;
            //QR PROP
            this.QRSize = QRSize;

            //Barcode Prop
            this.BarcodeWidth = BarcodeWidth;
            this.BarcodeHeight = BarcodeHeight;
        }

        /// <summary>
        /// Type is a plain int, so any value is accepted, not just the EEscposType constants.
        /// </summary>
        public int Type { get; set; }

        public string Value { get; set; }

        //Text Prop
        public bool Bold { get; set; } = false;
        public bool Italic { get; set; } = false;
        public bool Underline { get; set; } = false;
        public int TextSize { get; set; } = 24;
        public int Alignment { get; set; } = 0;

        public string FixValue { get; set; }

        //QR Prop
        public int QRSize { get; set; } = 7;

        //Barcode Prop
        public int BarcodeWidth { get; set; } = 40;
        public int BarcodeHeight { get; set; } = 2;
    }
}
