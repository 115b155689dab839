/*
 * Holds two shared, mutable print templates as static lists of SewooPrinterItemModel rows: a
 * receipt (QFisSablon) and a product label (EtiketSablon). Callers fill the templates through
 * setters that find a row by its tag, or by its type for the QR row, set its Value and store it
 * back at the same index. New receipt rows are placed relative to the single PaperCut row unless
 * an explicit index is given. All callers share the same lists, so any value set here stays until
 * it is set again or the list is replaced through its public setter.
 */
using System.Collections.Generic;
using System.Linq;

namespace IxvoRix.IxvorixSdk.Sewoo
{
    using ZenleRo.IxvorixSdk.Sewoo;

    /// <summary>
    /// Sewoo printer içerisinde verilecek kodları oluşturur.
    /// </summary>
    public static class SewooPrinterManager
    {
        #region Sablon

        /// <summary>
        /// Receipt template. It starts with exactly one PaperCut row, at index 2, and QFisSablonAdd
        /// relies on that when it places new rows. The tags searched by the setters, such as
        /// &lt;personel&gt;, &lt;tarih&gt; and &lt;qr&gt;, appear as the last constructor argument
        /// of their rows.
        /// </summary>
        public static List<SewooPrinterItemModel> QFisSablon { get; set; } = new List<SewooPrinterItemModel>
        {
            new SewooPrinterItemModel("Q-Fiş", true, false, false, 36, EEscposAlignment.Center, 7, 40, 2, EEscposType.Text, "<baslik>"),
            new SewooPrinterItemModel("1", false, false, false, 24, EEscposAlignment.Left, 7, 40, 2, EEscposType.NewLine, ""),

            new SewooPrinterItemModel("", false, false, false, 24, EEscposAlignment.Left, 7, 40, 2, EEscposType.PaperCut, ""),

            new SewooPrinterItemModel("Teşekkürler", true, false, false, 30, EEscposAlignment.Center, 7, 40, 2, EEscposType.Text, "<tesekkur>"),
            new SewooPrinterItemModel("1", false, false, false, 24, EEscposAlignment.Left, 7, 40, 2, EEscposType.NewLine, ""),

            new SewooPrinterItemModel("<value>", false, false, false, 24, EEscposAlignment.Center, 7, 40, 2, EEscposType.QrCode, "<qr>"),
            new SewooPrinterItemModel("1", false, false, false, 24, EEscposAlignment.Left, 7, 40, 2, EEscposType.NewLine, ""),

            new SewooPrinterItemModel("Fiş Detay                 ", true, false, true, 24, EEscposAlignment.Left, 7, 40, 2, EEscposType.Text, "<fisdetay>"),
            new SewooPrinterItemModel("<personel>", false, false, false, 20, EEscposAlignment.Left, 7, 40, 2, EEscposType.Text, "<personel>"),
            new SewooPrinterItemModel("<tarih>", false, false, false, 20, EEscposAlignment.Left, 7, 40, 2, EEscposType.Text, "<tarih>"),

            new SewooPrinterItemModel("www.receiptvendor.example", true, false, false, 20, EEscposAlignment.Center, 7, 40, 2, EEscposType.Text, "<adampos>")
        };

        /// <summary>
        /// Label template with five rows. SetEtiketYerliUretim can append a sixth image row and
        /// RemoveEtiketYerliUretim takes it away again. Each Etiket setter finds its row by the tag
        /// in the last constructor argument.
        /// </summary>
        public static List<SewooPrinterItemModel> EtiketSablon { get; set; } = new List<SewooPrinterItemModel>
        {
            new SewooPrinterItemModel("<urunadi>", true, false, false, 24, EEscposAlignment.Left, 7, 40, 2, EEscposType.Text, "<urunadi>"),
            new SewooPrinterItemModel("<barcode>", false, false, false, 24, EEscposAlignment.Left, 7, 40, 2, EEscposType.Code128, "<barcode>"),
            new SewooPrinterItemModel("<urunfiyat>", true, false, false, 36, EEscposAlignment.Right, 7, 40, 2, EEscposType.Text, "<urunfiyat>"),
            new SewooPrinterItemModel("<tarih-birimfiyat>", false, false, false, 16, EEscposAlignment.Left, 7, 40, 2, EEscposType.Text, "<tarih-birimfiyat>"),
            new SewooPrinterItemModel("Fiyatlara Kdv Dahildir.-Menşei:", false, false, false, 14, EEscposAlignment.Left, 7, 40, 2, EEscposType.Text, "<kdv-mensei>")
        };
        /// <summary>
        /// Fis bilgilerini dolgu yapar.
        /// </summary>
        /// <param name="item">
        /// Type: 0 = text, 1 = barkod, 2 = QR, 4 = New Line, 5 = PaperCut;
        /// </param>
        /// <param name="index">Hazir olan sekilden uygun yucenktir 0,1,2,3.... Eleman yollandiginda index verilmez.</param>
        public static void QFisSablonAdd(SewooPrinterItemModel item, int index = -1)
        {
            // PaperCut items are refused, so the list keeps the single cut row that the
            // SingleOrDefault lookup below needs.
            if (item.Type == EEscposType.PaperCut)
                return;
            // This check relies on the enum's numeric order. An item whose Type is outside Text to
            // GetMax() is dropped without any signal to the caller.
            if (item.Type < EEscposType.Text || item.Type > EEscposType.GetMax())
                return;
            // Default placement goes just before the cut row. With the starting template the cut
            // is at 2, so the item is inserted at 2 and the cut moves to 3. Later calls also land
            // just before the cut, so added rows keep the order of the calls. If no cut row
            // exists, the item is silently dropped.
            if (index == -1)
            {
                // SingleOrDefault throws if the list holds two PaperCut rows. That can only happen
                // when the list has been replaced through its public setter. Nothing here catches
                // the exception.
                var paperCut = QFisSablon.Where(x => x.Type == EEscposType.PaperCut).SingleOrDefault();
                if (paperCut != null)
                {
                    var paperCutIndex = QFisSablon.IndexOf(paperCut);
                    QFisSablon.Insert(paperCutIndex, item);
                }
            }
            else
            {
                // The value -2 appends after every row, including the cut row and the footer.
                if (index == -2)
                {
                    QFisSablon.Add(item);
                    return;
                }
                // An index past Count is clamped to Count, so the item is appended at the end.
                // For example, with 11 entries and index 20, the item is inserted at 11. An index
                // equal to Count is left alone and appends. Any other negative index makes
                // Insert throw.
                if (index > QFisSablon.Count)
                    index = QFisSablon.Count;
                QFisSablon.Insert(index, item);
            }
        }
        /// <summary>
        /// The QR row is found by its Type, not by its tag. When there is no QR row, nothing
        /// changes. When there is more than one, SingleOrDefault throws, and this method does not
        /// catch it.
        /// </summary>
        public static void SetQFisQR(string value)
        {
            var qr = QFisSablon.Where(x => x.Type == EEscposType.QrCode).SingleOrDefault();
            if (qr != null)
            {
                var index = QFisSablon.IndexOf(qr);
                qr.Value = value;
                QFisSablon[index] = qr;
            }
        }
        #endregion
        #region Fis Personel Tarih

        /// <summary>
        /// Unlike the Etiket setters, this method has no try/catch and uses SingleOrDefault, so a
        /// duplicate &lt;personel&gt; row makes it throw to the caller.
        /// </summary>
        public static void SetQFisPersonel(string value)
        {
            var personel = QFisSablon.Where(x => x.FixValue == "<personel>").SingleOrDefault();
            if (personel != null)
            {
                var index = QFisSablon.IndexOf(personel);
                personel.Value = value;
                QFisSablon[index] = personel;
            }
        }
        /// <summary>
        /// Works the same way as SetQFisPersonel, but matches the &lt;tarih&gt; row.
        /// </summary>
        public static void SetQFisTarih(string value)
        {
            var tarih = QFisSablon.Where(x => x.FixValue == "<tarih>").SingleOrDefault();
            if (tarih != null)
            {
                var index = QFisSablon.IndexOf(tarih);
                tarih.Value = value;
                QFisSablon[index] = tarih;
            }
        }

        #endregion
        #region Etiket Sablon

        /// <summary>
        /// The Etiket setters use FirstOrDefault, so with duplicate tags only the first row
        /// changes. Any exception is written to the console and is not rethrown.
        /// </summary>
        public static void SetEtiketUrunAdi(string val)
        {
            try
            {
                var item = EtiketSablon.Where(x => x.FixValue == "<urunadi>").FirstOrDefault();
                if (item != null)
                {
                    // Names longer than 26 characters are cut to 26. A name of exactly 26
                    // characters is kept whole, and a 30-character name becomes 26. A null val
                    // throws here; the exception is caught and the label keeps its old name.
                    if (val.Length > 26)
                        val = val.Substring(0, 26);
                    var index = EtiketSablon.IndexOf(item);
                    item.Value = val;
                    EtiketSablon[index] = item;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The barcode value is stored unchanged. Unlike the product name, it has no length limit.
        /// </summary>
        public static void SetEtiketBarcode(string val)
        {
            try
            {
                var item = EtiketSablon.Where(x => x.FixValue == "<barcode>").FirstOrDefault();
                if (item != null)
                {
                    var index = EtiketSablon.IndexOf(item);
                    item.Value = val;
                    EtiketSablon[index] = item;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The price string is stored exactly as given. No formatting is applied here.
        /// </summary>
        public static void SetEtiketUrunFiyat(string val)
        {
            try
            {
                var item = EtiketSablon.Where(x => x.FixValue == "<urunfiyat>").FirstOrDefault();
                if (item != null)
                {
                    var index = EtiketSablon.IndexOf(item);
                    item.Value = val;
                    EtiketSablon[index] = item;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Stores the combined date and unit-price text unchanged in the &lt;tarih-birimfiyat&gt;
        /// row.
        /// </summary>
        public static void SetEtiketTarihBirim(string val)
        {
            try
            {
                var item = EtiketSablon.Where(x => x.FixValue == "<tarih-birimfiyat>").FirstOrDefault();
                if (item != null)
                {
                    var index = EtiketSablon.IndexOf(item);
                    item.Value = val;
                    EtiketSablon[index] = item;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        public static void SetEtiketMensei(string val)
        {
            try
            {
                var item = EtiketSablon.Where(x => x.FixValue == "<kdv-mensei>").FirstOrDefault();
                if (item != null)
                {
                    var index = EtiketSablon.IndexOf(item);
                    // The row's Value is rebuilt from the fixed prefix each time, so repeated
                    // calls do not stack origins. For example, val "X" gives "Fiyatlara Kdv
                    // Dahildir.-Menşei:X", and a null val leaves only the prefix.
                    item.Value = string.Format("Fiyatlara Kdv Dahildir.-Menşei:{0}", val);
                    EtiketSablon[index] = item;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The row is added only when no &lt;yerliuretim&gt; row exists, so repeated calls keep a
        /// single image row. It is appended after the &lt;kdv-mensei&gt; row.
        /// </summary>
        public static void SetEtiketYerliUretim()
        {
            try
            {
                var item = EtiketSablon.Where(x => x.FixValue == "<yerliuretim>").FirstOrDefault();
                if (item == null)
                {
                    EtiketSablon.Add(new SewooPrinterItemModel("yerliuretim", false, false, false, 24, EEscposAlignment.Center, 7, 40, 2, EEscposType.Image, "<yerliuretim>"));
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Removes only the first &lt;yerliuretim&gt; row. Calling this when the row is absent does
        /// nothing.
        /// </summary>
        public static void RemoveEtiketYerliUretim()
        {
            try
            {
                var item = EtiketSablon.Where(x => x.FixValue == "<yerliuretim>").FirstOrDefault();
                if (item != null)
                {
                    EtiketSablon.Remove(item);
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        #endregion
    }
}
