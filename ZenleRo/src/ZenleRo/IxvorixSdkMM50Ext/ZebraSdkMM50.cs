/*
 * Builds a ZPL label from a stored scheme and sends it to a Zebra printer. Scheme rows come from
 * SqliteZebraPrinter.GetScheme and are ordered so that ^XA comes first and ^XZ last. Each row's
 * Type code picks an EZebraTypes element, which ZebraPrinterItemModel.CreateItems renders.
 * Placeholder tokens in that text are then replaced with the product values, and the result is
 * wrapped in ^XA/^XZ if either is missing. Under a loading dialog the method connects through
 * App.zebraSdk when no connection is open, prints, and disconnects unless clsGenel._btAutoConn is
 * set.
 */
using IxvoRix.IxvorixSdk.Zebra;
using ZenleRo;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using ZenleRo.Utility;
using System;
using System.Linq;
using Xamarin.Forms;

using System.Threading.Tasks;
using BraviNix;
using Acr.UserDialogs;


namespace ZenleRo.IxvorixSdkMM50Ext
{
    public static class ZebraSdkMM50
    {
        /// <summary>
        /// Returns true once Print completes without throwing, and false if any step throws,
        /// including the database read, building the ZPL, connecting or printing.
        /// </summary>
        public async static Task<Boolean> EtiketYazdir(string schemeName, string btAdres, string urunAdi, string urunFiyat, string birimFiyat, DateTime tarih, string barkod, string kdvAciklama, string mensei = "TURKIYE", string paraBirimi = "₺",bool barkodYazdir=true)
        {
            try
            {
                #region ZPL hazırlanıyor

                string zpl = "";

                // Constructing the repository runs the _SqliteManager constructor, which reassigns
                // the shared connection and synchronously runs CreateTableAsync for every table
                // before the scheme is read.
                var ZebraPrinter = new SqliteZebraPrinter();
                // The page begin goes first and the page end last; other rows keep table order.
                var _scheme = (await ZebraPrinter.GetScheme(schemeName))
                    .OrderBy(x => x.Type == "^XA" ? 0 : x.Type == "^XZ" ? 2 : 1).ToList();

                // With no rows for schemeName, zpl stays empty and the wrapping below turns it
                // into "^XA^XZ", so an empty label is still sent to the printer.
                if (_scheme.Count > 0)
                {
                    for (int i = 0; i < _scheme.Count; i++)
                    {
                        // Stays empty for any Type that none of the six codes matches, so such a
                        // row adds nothing to the label.
                        string tmpType = "";

                        // Copies the stored row into the model that CreateItems renders. The page
                        // end passes null instead, so none of its row's fields are used.
                        ZebraPrinterItemModel item = new ZebraPrinterItemModel()
                        {
                            BarcodeSize = _scheme[i].BarcodeSize,
                            BarcodeType = _scheme[i].BarcodeType,
                            FixName = _scheme[i].FixName,
                            Left = _scheme[i].Left,
                            LineHeight = _scheme[i].LineHeight,
                            LineSize = _scheme[i].LineSize,
                            LineWidth = _scheme[i].LineWidth,
                            PageHeight = _scheme[i].PageHeight,
                            PageWidth = _scheme[i].PageWidth,
                            QRq = _scheme[i].QRq,
                            QRSize = _scheme[i].QRSize,
                            TestItem = _scheme[i].TestItem,
                            Text = _scheme[i].Text,
                            TextFontSize = _scheme[i].TextFontSize,
                            Top = _scheme[i].Top,
                            Type = _scheme[i].Type
                        };

                        // Matching is by exact string equality, so "^B" and "^BQ" are separate
                        // codes and a QR row never falls into the barcode branch.
                        if (_scheme[i].Type == "^XA")
                        {
                            tmpType = ZebraPrinterItemModel.CreateItems(EZebraTypes.PageBegin, item);
                        }
                        else if (_scheme[i].Type == "^XZ")
                        {
                            tmpType = ZebraPrinterItemModel.CreateItems(EZebraTypes.PageEnd, null);
                        }
                        else if (_scheme[i].Type == "^A0")
                        {
                            tmpType = ZebraPrinterItemModel.CreateItems(EZebraTypes.PrintLine_Text, item);
                        }
                        else if (_scheme[i].Type == "^GB")
                        {
                            tmpType = ZebraPrinterItemModel.CreateItems(EZebraTypes.PrintLine_Graphic, item);
                        }
                        else if (_scheme[i].Type == "^B")
                        {
                            tmpType = ZebraPrinterItemModel.CreateItems(EZebraTypes.PrintLine_Barcode, item);
                        }
                        else if (_scheme[i].Type == "^BQ")
                        {
                            tmpType = ZebraPrinterItemModel.CreateItems(EZebraTypes.PrintLine_QrCode, item);
                        }

                        // Each Replace runs over the whole element text in this order. A value
                        // that itself contains a later token, such as a product name holding
                        // "<kdv>", is replaced again. A null value removes its token. "<tarih>"
                        // does not match inside "<tarih_saat>" because the closing '>' is part of
                        // the token. Both date forms use the current culture's format.
                        zpl += tmpType
                            .Replace("<urunadi>", urunAdi)
                            .Replace("<barcode>", barkod)
                            .Replace("<urunfiyat>", urunFiyat)
                            .Replace("<parabirimi>", paraBirimi)
                            .Replace("<tarih>", tarih.ToShortDateString())
                            .Replace("<tarih_saat>", tarih.ToString())
                            .Replace("<kdv>", kdvAciklama)
                            .Replace("<mensei>", mensei)
                            .Replace("<birimfiyat>", birimFiyat);
                    }
                }

                // Checks the built text, not the scheme. For example, a scheme with only one "^A0"
                // row yields "^XA" + text + "^XZ".
                if (!zpl.StartsWith("^XA"))
                {
                    zpl = "^XA" + zpl;
                }
                if (!zpl.EndsWith("^XZ"))
                {
                    zpl += "^XZ";
                }

                #endregion

                // The using block disposes the loading dialog on every exit path, including when
                // Print throws and control jumps to the catch.
                using (var dialog = UserDialogs.Instance.Loading())
                {
                    dialog.Title = "Cihaza bağlanılıyor";
                    await Task.Delay(10);

                    // btAdres is only used when no connection is open, so an already open
                    // connection is reused as it is.
                    if (!App.zebraSdk.IsConnect)
                        await App.zebraSdk.Connect(btAdres);

                    dialog.Title = "Yazdırılıyor..";
                    // Pauses 500 ms after the title change before sending the label.
                    await Task.Delay(500);

                    await App.zebraSdk.Print(zpl);

                    dialog.Title = "Yazdırma işlemi tamamlanıyor";
                    await Task.Delay(10);

                    // With auto-connect on, the connection stays open, and the next call skips
                    // Connect because IsConnect is already true.
                    if (clsGenel._btAutoConn==false)
                    {
                        await App.zebraSdk.DisConnect();
                        await Task.Delay(10);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; callers see only the false result, and the
                // message goes to the console.
                Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
