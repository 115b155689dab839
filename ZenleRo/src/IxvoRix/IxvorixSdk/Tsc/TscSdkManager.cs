/*
 * Prints price labels on a TSC Bluetooth printer through the service stored in App.tscSdk.
 * EtiketYazdir and EtiketYazdirLoadingNo load a template's rows from SqliteTscPrinter, fill in
 * their tokens and print them at a label size taken from the rows. EtiketYazdirUK and the short
 * EtiketYazdir overload instead use a built-in TscPrintItemScheme through SemaYazdir. Every print
 * runs in the same order: connect if needed, TransactionStart, one Write per row, TransactionEnd,
 * then an optional Disconnect. Failures are logged to the console and reported as false rather
 * than thrown.
 */
using Acr.UserDialogs;
using IxvoRix.ServicesHelper;
using ZenleRo;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace IxvoRix.IxvorixSdk.Tsc
{
    public static class TscSdkManager
    {

        /// <summary>
        /// These four members pass straight through to App.tscSdk with no null check; Print and
        /// Test use the port stored on App.tscSdk rather than taking one.
        /// </summary>
        public static Task Connect(string port)
        {
            return App.tscSdk.Connect(port);
        }

        public static Task Disconnect()
        {
            return App.tscSdk.Disconnect();
        }

        public static Task Print(string data)
        {
            return App.tscSdk.Write(data, App.tscSdk.Port);
        }

        public static Task Test()
        {
            return App.tscSdk.TestPrint(App.tscSdk.Port);
        }

        /// <summary>
        /// Rows are loaded by scheme name, and their Text fields are rewritten in place; those same
        /// row objects are then written, so they no longer hold their tokens afterwards.
        /// </summary>
        public static async Task<bool> EtiketYazdir(string schemeName, string port, string urunAdi, string urunFiyat, string birimFiyat, DateTime tarih, string barkod, string kdvAciklama, string mensei = "TÜRKİYE", string paraBirimi = "₺",bool barkodYazdir = true)
        {
            try
            {
                var repository = new SqliteTscPrinter();
                var schemes = await repository.GetScheme(schemeName);
                if (schemes.Count > 0)
                {
                    // The label size is the W and H of the last row, because each pass overwrites
                    // them; the 60 by 30 defaults survive only for an empty list, which never
                    // reaches printing. For rows sized 50x25 and then 60x40, the label is 60x40.
                    int W = 60, H = 30;
                    foreach (var item in schemes)
                    {
                        // Tokens are replaced in this fixed order on each row; a row whose Text is
                        // null throws here, and the catch turns that into false.
                        item.Text = item.Text.Replace("<urunadi>", urunAdi)
                                             .Replace("<barcode>", barkod)
                                             .Replace("<urunfiyat>", urunFiyat)
                                             .Replace("<parabirimi>", paraBirimi)
                                             .Replace("<tarih>", tarih.ToShortDateString())
                                             .Replace("<tarih_saat>", tarih.ToString())
                                             .Replace("<kdv>", kdvAciklama)
                                             .Replace("<mensei>", mensei)
                                             .Replace("<birimfiyat>", birimFiyat);
                        W = item.W;
                        H = item.H;
                    }


                    // The loading dialog is disposed at the end of the block, also when an
                    // exception leaves it early; each title change is followed by a short await
                    // before the blocking printer calls.
                    using (var dialog = UserDialogs.Instance.Loading("", null, null, true))
                    {
                        dialog.Title = "Cihaza bağlanılıyor";
                        await Task.Delay(10);
                        if (!App.tscSdk.IsConnected)
                        {
                            var result = await App.tscSdk.Connect(port);
                            // A failed connect only shows an alert; printing still goes ahead, and
                            // any error from the printer calls ends in the catch.
                            if (!result)
                            {
                                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Ixvorix50", "Bluetooth Bağlantısı Yapılamadı!", "Tamam");
                            }
                        }
                        dialog.Title = "Yazdırılıyor..";
                        await Task.Delay(10);
                        // TransactionStart sets the label size from the rows, and TransactionEnd
                        // closes the label once every row is written.
                        App.tscSdk.TransactionStart(port, W, H);
                        foreach (var item in schemes)
                        {
                            await App.tscSdk.Write(item, port);
                        }

                        App.tscSdk.TransactionEnd();
                        dialog.Title = "Yazdırma işlemi tamamlanıyor";
                        await Task.Delay(10);
                        // When BraviNix.clsGenel._btAutoConn is true the port stays open for the
                        // next label. Otherwise Disconnect also clears the transaction flag.
                        if (!BraviNix.clsGenel._btAutoConn)
                        {
                            await App.tscSdk.Disconnect();
                            await Task.Delay(10);
                        }
                        
                        return true;
                    }
                }
                // When the scheme name has no rows, nothing is connected or printed.
                return false;
            }
            catch(Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Follows the same flow as EtiketYazdir but without the dialog. The connect result is
        /// ignored, so no alert appears, and the port is always disconnected afterwards, whatever
        /// the auto-connect setting.
        /// </summary>
        public static async Task<bool> EtiketYazdirLoadingNo(string schemeName, string port, string urunAdi, string urunFiyat, string birimFiyat, DateTime tarih, string barkod, string kdvAciklama, string mensei = "TÜRKİYE", string paraBirimi = "₺", bool barkodYazdir = true)
        {
            try
            {
                var repository = new SqliteTscPrinter();
                var schemes = await repository.GetScheme(schemeName);
                if (schemes.Count > 0)
                {
                    int W = 60, H = 30;
                    foreach (var item in schemes)
                    {
                        item.Text = item.Text.Replace("<urunadi>", urunAdi)
                                             .Replace("<barcode>", barkod)
                                             .Replace("<urunfiyat>", urunFiyat)
                                             .Replace("<parabirimi>", paraBirimi)
                                             .Replace("<tarih>", tarih.ToShortDateString())
                                             .Replace("<tarih_saat>", tarih.ToString())
                                             .Replace("<kdv>", kdvAciklama)
                                             .Replace("<mensei>", mensei)
                                             .Replace("<birimfiyat>", birimFiyat);
                        W = item.W;
                        H = item.H;
                    }

                    
                    await Task.Delay(10);
                    if (!App.tscSdk.IsConnected)
                    {
                        await App.tscSdk.Connect(port);  
                    }
                    await Task.Delay(10);
                    App.tscSdk.TransactionStart(port, W, H);
                    foreach (var item in schemes)
                    {
                        await App.tscSdk.Write(item, port);
                    }

                    App.tscSdk.TransactionEnd();
                    
                    await App.tscSdk.Disconnect();
                    await Task.Delay(10);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Prints the built-in "ETIKET" template of TscPrintItemScheme.Schemes. barkodYazdir false
        /// leaves the barcode out.
        /// </summary>
        public static async Task<bool> EtiketYazdir(string port, string urunAdi, string barkod, string urunFiyat, string tarih, string birimFiyat, string mensei,bool barkodYazdir = true)
        {
            // The date and unit price share one text row, and the tax note and origin share
            // another, matching the template's two combined tokens; for example, birimFiyat 12,50
            // gives a row ending in B.F: 12,50.
            return await SemaYazdir("ETIKET", port, urunAdi, barkod, urunFiyat, $"T: {tarih}-B.F: {birimFiyat}", $"Fiyatlara KDV dahildir. Menşei: {mensei}", barkodYazdir);
        }

        /// <summary>
        /// Prints the built-in "ETIKET_UK" template of TscPrintItemScheme.Schemes.
        /// </summary>
        public static async Task<bool> EtiketYazdirUK(string port, string urunAdi, string barkod, string urunFiyat, string tarih, string birimFiyat, string mensei,bool barkodYazdir = true)
        {
            return await SemaYazdir("ETIKET_UK", port, urunAdi, barkod, urunFiyat, $"{tarih} UNIT PRICE: {birimFiyat}", $"VAT included. Origin: {mensei}", barkodYazdir);
        }

        /// <summary>
        /// Fills the tokens of a built-in template and prints it as one 60 x 40 label. App.tscSdk
        /// is taken from DependencyService when not yet set. Returns false when anything throws.
        /// </summary>
        private static async Task<bool> SemaYazdir(string schemeName, string port, string urunAdi, string barkod, string urunFiyat, string tarihBirimFiyat, string kdvMensei, bool barkodYazdir)
        {
            try
            {
                // App.tscSdk is filled in lazily here, so this path works even when nothing set it
                // earlier; the pass-through members above have no such fallback.
                if (App.tscSdk == null)
                {
                    App.tscSdk = DependencyService.Get<ITscSdk>();
                }
                // An unknown schemeName gives null, the loop below then throws, and the method
                // returns false. Templates are only read: each row's Text is replaced into a new
                // string, so the shared built-in tokens stay intact for the next label.
                var scheme = TscPrintItemScheme.Schemes.Find(x => x.Name == schemeName);
                if (!App.tscSdk.IsConnected)
                {
                    await App.tscSdk.Connect(port);
                }
                // No size is passed, so the service's default label size is used.
                App.tscSdk.TransactionStart(port);
                foreach (var item in scheme.Items)
                {
                    // Skipping the barcode row leaves the other rows at their own positions;
                    // nothing moves up to fill the gap.
                    if (item.Type == TscPrintItem.PrintType_Barkod && !barkodYazdir)
                    {
                        continue;
                    }
                    // Text rows take Size as the font, barcode rows as the height.
                    await App.tscSdk.Write(new TblTscPrinter
                    {
                        Type = item.Type,
                        Name = item.Name,
                        X = item.Left,
                        Y = item.Top,
                        Size = item.Size.ToString(),
                        Height = item.Size,
                        Text = item.Text.Replace("<urunadi>", urunAdi)
                                        .Replace("<barcode>", barkod)
                                        .Replace("<urunfiyat>", urunFiyat)
                                        .Replace("<tarih-birimfiyat>", tarihBirimFiyat)
                                        .Replace("<kdv-mensei>", kdvMensei)
                    }, port);
                }
                App.tscSdk.TransactionEnd();
                if (!BraviNix.clsGenel._btAutoConn)
                {
                    await App.tscSdk.Disconnect();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Disconnect is skipped on this path, so the port stays in whatever state the
                // exception left it.
                System.Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
