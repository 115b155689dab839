/*
 * Describes label templates for the TSC printer: each TscPrintItem is one positioned row (text,
 * barcode, line or image), and each TscPrintItemScheme is a named list of rows. The static Schemes
 * list holds two built-in templates whose row texts are tokens in angle brackets.
 * TscSdkManager.SemaYazdir looks a template up by name, substitutes the tokens and sends each row
 * to the printer at its Left and Top position.
 */
using System;
using System.Collections.Generic;

namespace IxvoRix.IxvorixSdk.Tsc
{
    public class TscPrintItem
    {

        /// <summary>
        /// These are the Type values that the printer writer compares against; it prints only Text
        /// and Barcode rows, so Line and Image rows are skipped there.
        /// </summary>
        public static string PrintType_Barkod = "Barcode";
        public static string PrintType_Line = "Line";
        public static string PrintType_Text = "Text";
        public static string PrintType_Image = "Image";

        /// <summary>
        /// The constructor always overwrites these initializers, so an item built with size omitted
        /// gets Size 0, not 3.
        /// </summary>
        public string Type { get; set; } = "Text";
        public string Text { get; set; } = "";
        public int Size { get; set; } = 3;

        public TscPrintItem(string name,  string type, string text,int size = 0, int left = 0,int top = 0) {
            Name = name;
            Text = text;
            Type = type;
            Size = size;
            Left = left;
            Top = top;
        }

        public int Left { get; set; }
        public int Top { get; set; }

        public string Name { get; set; }
    }


    public class TscPrintItemScheme : ICloneable
    {
        public string Name { get; set; }

        public List<TscPrintItem> Items { get; set; }

        public TscPrintItemScheme()
        {
            Items = new List<TscPrintItem>();
        }

        public static List<TscPrintItemScheme> Schemes { get; private set; } = new List<TscPrintItemScheme>() {
             new TscPrintItemScheme { Name = "ETIKET",  Items = new List<TscPrintItem>() {
                 new TscPrintItem("<urunadi>",TscPrintItem.PrintType_Text,"<urunadi>",3,0,10),
                 new TscPrintItem("<barcode>",TscPrintItem.PrintType_Barkod,"<barcode>",35,0,50),
                 new TscPrintItem("<urunfiyat>",TscPrintItem.PrintType_Text,"<urunfiyat>",4,350,50),
                 new TscPrintItem("<tarih-birimfiyat>",TscPrintItem.PrintType_Text,"<tarih-birimfiyat>",1,0,125),
                 new TscPrintItem("<kdv-mensei>",TscPrintItem.PrintType_Text,"<kdv-mensei>",1,0,140),
                 } },
             new TscPrintItemScheme { Name = "ETIKET_UK", Items = new List<TscPrintItem>() {
                 new TscPrintItem("<urunadi>",TscPrintItem.PrintType_Text,"<urunadi>",3,0,10),
                 new TscPrintItem("<tarih-birimfiyat>",TscPrintItem.PrintType_Text,"<tarih-birimfiyat>",1,0,50),
                 new TscPrintItem("<barcode>",TscPrintItem.PrintType_Barkod,"<barcode>",35,0,80),
                 new TscPrintItem("<urunfiyat>",TscPrintItem.PrintType_Text,"<urunfiyat>",4,290,80),
                 new TscPrintItem("<kdv-mensei>",TscPrintItem.PrintType_Text,"<kdv-mensei>",1,0,150),
                 } },
            };

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the same Items list and row objects, so
        /// editing either one changes both.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
