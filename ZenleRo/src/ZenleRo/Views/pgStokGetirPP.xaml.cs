/*
 * Pulls product changes from a remote source into the local SQLite product table and hands the
 * result back to the parent stock page. The parent page given to the constructor supplies the
 * connection type, the database connections, the connection string and the location number. It
 * also receives the merged list through ViewYukle. With the full-transfer switch on, every item is
 * read from the integration service (connection type "2"), or the work is handed to the parent's
 * TamaminiAktar. With it off, a date range and location are written to a parameters table on
 * Oracle, SQL Server or PostgreSQL, and the changed-product rows are merged locally field by
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BraviNix;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Tables;
using ZenleRo.Models.Repository;
using ZenleRo.Views;
using Npgsql;
using Oracle.ManagedDataAccess.Client;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElsaTix.DraveVanIntegration.Models.ResponseModels;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pgStokGetirPP : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Parent stock page this popup works for. It is null when the parameterless constructor is
        /// used, and BtnAktar_Clicked then returns at once. Database connections created during a
        /// transfer are stored on it, so they are reused across clicks and outlive this popup.
        /// </summary>
        pgStokGetir PgStokGetir;
        /// <summary>
        /// Resolved through DependencyService in Load, not in the constructor. The alert texts in
        /// BtnAktar_Clicked read it, so they depend on Load having run first.
        /// </summary>
        Languages.IAppLanguage appLanguage;

        /// <summary>
        /// Builds the page without a parent page, so the transfer button does nothing; only the
        /// labels and the stored location are loaded.
        /// </summary>
        public pgStokGetirPP()
        {
            InitializeComponent();

            // Load is queued on the main thread rather than awaited, because a constructor cannot
            // await. It runs after the constructor returns, so the controls created by
            // InitializeComponent already exist when it sets them.
            Device.BeginInvokeOnMainThread(async () =>
             {
                 await Load();
             });

        }

        /// <summary>
        /// Normal entry point: keeps the parent page so the transfer can read its connection
        /// settings and push results back to it.
        /// </summary>
        public pgStokGetirPP(pgStokGetir PgStokGetir)
        {
            InitializeComponent();
            this.PgStokGetir = PgStokGetir;

            Device.BeginInvokeOnMainThread(async () =>
            {
                await Load();
            });

        }
        /// <summary>
        /// Fills the localized texts, then puts the stored location number from the SQLite
        /// parameter table into textLokasyon. It enables the location label and entry whatever the
        /// full-transfer switch shows; SwitchTum_Toggled sets them again when the switch changes.
        /// </summary>
        async Task Load()
        {
            appLanguage = DependencyService.Get<Languages.IAppLanguage>();
            LanguageLoad();

            SqliteParametre sqliteParametre = new SqliteParametre();
            // The value placed in textLokasyon, or whatever the user types over it, is what every
            // transfer path later sends. It goes to GetItemList in the integration path and is the
            // location parameter in the database paths.
            var parameter = await sqliteParametre.ParamGetir(TblParametre.PRMADI_LOKASYONNO);

            lblLokasyon.IsEnabled = true;
            textLokasyon.Text = parameter.Param_Deger;
            textLokasyon.IsEnabled = true;
        }
        /// <summary>
        /// Copies language strings onto the labels, the location placeholder and the button. The
        /// waiting and restart texts that BtnAktar_Clicked writes to the button are fixed strings
        /// and do not come from here.
        /// </summary>
        void LanguageLoad()
        {
            lblTum.Text = appLanguage.PgStokGetir_LblTum;
            lblAktif.Text = appLanguage.PgStokGetir_LblAktif;
            lblTarihler.Text = appLanguage.PgStokGetir_LblTarihler;
            lblFiyat.Text = appLanguage.PgStokGetir_LblFiyat;
            lblLokasyon.Text = appLanguage.PgStokGetir_LblLokasyon;
            textLokasyon.Placeholder = appLanguage.PgStokGetir_TextLokasyon;
            lblBirimleriAktar.Text = appLanguage.PgStokGetir_LblBirimleriAktar;
            lblBarkodMaske.Text = appLanguage.PgStokGetir_LblBarkodMaske;
            lblStokSil.Text = appLanguage.PgStokGetir_LblStokSil;
            btnAktar.Text = appLanguage.PgStokGetir_BtnAktar;
        }

        /// <summary>
        /// PopAllAsync closes every popup on the navigation stack, not only this one.
        /// </summary>
        private void pcClose_Tapped(object sender, EventArgs e)
        {
            PopupNavigation.Instance.PopAllAsync(true);
        }

        /// <summary>
        /// Switches between the two modes. With the full-transfer switch on, the date range, price
        /// switch and location are disabled, and switchAktif, switchStokSil, switchBirimAktar and
        /// switchBarkodMaske are enabled and turned on. With it off the reverse holds, and those
        /// four are also turned off. Their values are read only in the TamaminiAktar call, so they
        /// matter only in full mode.
        /// </summary>
        private void SwitchTum_Toggled(object sender, ToggledEventArgs e)
        {
            lblTarihler.IsEnabled = !e.Value;
            dtpStart.IsEnabled = !e.Value;
            timeStart.IsEnabled = !e.Value;
            dtpEnd.IsEnabled = !e.Value;
            timeEnd.IsEnabled = !e.Value;
            lblFiyat.IsEnabled = !e.Value;
            switchFiyat.IsEnabled = !e.Value;
            lblLokasyon.IsEnabled = !e.Value;
            textLokasyon.IsEnabled = !e.Value;

            // Setting IsToggled here overwrites any earlier choice, so turning full mode on always
            // starts with all four options on.
            switchAktif.IsEnabled = e.Value;
            switchAktif.IsToggled = e.Value;
            switchStokSil.IsEnabled = e.Value;
            switchStokSil.IsToggled = e.Value;
            switchBirimAktar.IsEnabled = e.Value;
            switchBirimAktar.IsToggled = e.Value;
            switchBarkodMaske.IsEnabled = e.Value;
            switchBarkodMaske.IsToggled = e.Value;

        }

        /// <summary>
        /// Runs the transfer. While it works, the button is disabled and shows a waiting text. The
        /// catch blocks restore the button, and the finally block disposes the loading dialog on
        /// every exit.
        /// </summary>
        private async void BtnAktar_Clicked(object sender, EventArgs e)
        {
            // Without a parent page there is nowhere to read connection settings from or to send
            // results to, so the click is ignored.
            if (PgStokGetir == null)
                return;

            // The loading dialog is created before the try so the finally block can reach it. Its
            // Title is reused as the progress text in each transfer path.
            var progressDialog = UserDialogs.Instance.Loading();
            try
            {
                progressDialog.Title = "";
                // Clearing the title and waiting briefly gives the loading dialog a chance to
                // appear before the button changes and the long work starts.
                await Task.Delay(200);

                // The waiting text is a fixed string. The catch blocks later put back a fixed
                // start text, not the localized one set in LanguageLoad.
                btnAktar.Text = "Lütfen Bekleyiniz..";
                btnAktar.IsEnabled = false;
                // Full-transfer mode. This block always ends in a return, so the date-range code
                // below runs only when switchTum is off.
                if (switchTum.IsToggled == true)
                {
                    // Connection type "2" reads items from the integration service instead of a
                    // database. Its own catch shows the error, restores the button and returns, so
                    // the outer catch never sees these failures.
                    if (PgStokGetir.connTip == "2")
                    {
                        try
                        {
                            // An invalid token is turned into an exception so it takes the same
                            // error path as a failed request, with "Connection failed." as the
                            // alert text.
                            if (await App.integrationService.IsTokenValid(App.getTokenRequestModel))
                            {
                                SqliteUrun sqliteUrun = new SqliteUrun();
                                List<DraveVanItem> itemResponseModel;

                                // Items are requested for the location in textLokasyon. New local
                                // products below take their location from PgStokGetir.Lokasyon_No
                                // instead, so the two differ if the user edits the entry.
                                itemResponseModel = await App.integrationService.GetItemList(textLokasyon.Text);
                                // A null or empty list skips the merge and shows a not-found
                                // alert. Control then still reaches the completion alert, and the
                                // popup closes.
                                if (itemResponseModel != null && itemResponseModel.Any())
                                {
                                    int result = 1;
                                    int count = itemResponseModel.Count;
                                    // result starts at 1 so the counter in the title is one-based.
                                    // It grows after each save whatever the outcome.
                                    foreach (DraveVanItem item in itemResponseModel)
                                    {
                                        // The title shows position, total and name. For the third
                                        // of 120 items it reads "3/120", with the description on
                                        // the next line. The short delay lets the dialog repaint
                                        // between items.
                                        progressDialog.Title = $"{result}/{count}\n{item.ItemDescription}";
                                        await Task.Delay(10);

                                        // Local products are matched by barcode. An unmatched item
                                        // becomes a new TblUrun with KOD set to the barcode, BIRIM
                                        // set to the unit type's integer value as text, SIRA set
                                        // to 1, and zero in the other numeric fields.
                                        var localProduct = await sqliteUrun.GetModelAsync(item.Barcode);
                                        if (localProduct == null)
                                        {
                                            localProduct = new TblUrun
                                            {
                                                BARKOD = item.Barcode,
                                                KOD = item.Barcode,
                                                ACIKLAMA = item.ItemDescription,
                                                BIRIM = ((int)item.UnitType).ToString(),
                                                LOKASYON = PgStokGetir.Lokasyon_No,
                                                LOKASYONNO = clsGenel.IsVal(PgStokGetir.Lokasyon_No),
                                                SFIYAT = item.Price,
                                                AGIRLIKMOD = 0,
                                                BIRIMCARPAN = 0,
                                                CEVKAT = 0,
                                                CIKISMIKTAR = 0,
                                                COLOR = "",
                                                EM = 0,
                                                GIRISMIKTAR = 0,
                                                GRID = 0,
                                                KASASATIS = 0,
                                                LABELSF = 0,
                                                SAM = 0,
                                                SIRA = 1,
                                                SONALISMIKTAR = 0,
                                                SONALISTUTAR = 0,
                                                URUNID = 0,
                                                USTURUNID = 0,
                                                USTURUNKTRL = 0
                                            };
                                        }
                                        else
                                        {
                                            // For an existing product, notes are appended to
                                            // item.INFO before the values are overwritten below.
                                            // The price note depends only on the incoming price
                                            // being above zero. A price of 4.5 adds it even when
                                            // SFIYAT already holds 4.5, while 0 never does.
                                            if (item.ItemDescription != localProduct.ACIKLAMA)
                                            {

                                                item.INFO += $"• Ürün ACIKLAMA bilgisi değişti.{Environment.NewLine}";
                                            }
                                            if (clsGenel.IsCDbl(item.Price.ToString()) > 0)
                                            {

                                                item.INFO += $"• Ürün FIYAT bilgisi değişti.{Environment.NewLine}";
                                            }
                                            // BIRIM is text, so the unit type is compared as the
                                            // string of its integer value; a unit type whose value
                                            // is 2 compares as "2".
                                            if (((int)item.UnitType).ToString() != localProduct.BIRIM)
                                            {

                                                item.INFO += $"• Ürün BIRIM bilgisi değişti.{Environment.NewLine}";
                                            }
                                        }

                                        // Description, price and unit are copied for new and
                                        // existing products alike, so the local row always ends up
                                        // holding the service values.
                                        localProduct.ACIKLAMA = item.ItemDescription;
                                        localProduct.SFIYAT = item.Price;
                                        localProduct.BIRIM = ((int)item.UnitType).ToString();

                                        // SaveModelAsync counts as successful only when it returns
                                        // 1. Any other result replaces every note gathered for
                                        // this item with the failure text.
                                        if (await sqliteUrun.SaveModelAsync(localProduct) != 1)
                                        {
                                            item.INFO = $"DEĞİŞİKLİKLER KAYDEDİLEMEDİ!!";
                                        }

                                        result++;
                                    }

                                    // kaydedilen değişiklikleri mobile oaktar
                                    var products = await sqliteUrun.GetAllModelListAsync();
                                    // The whole local product table is reloaded and handed to the
                                    // parent page, not just the items received in this run.
                                    PgStokGetir.ViewYukle(products);
                                }
                                else
                                {
                                    await DisplayAlert(appLanguage.Shared_AppName, $"Ürün Bulunamadı!{Environment.NewLine}DraveVan Office üzerinden ürünleri kontrol edebilirsiniz!", appLanguage.Shared_OK);
                                }
                                // Clearing the local reference has no effect on the rows already
                                // saved.
                                sqliteUrun = null;
                            }
                            else
                                throw new Exception("Connection failed.");
                        }
                        catch (Exception ex)
                        {
                            await DisplayAlert(appLanguage.Shared_AppName, $"Hata meydana geldi!!{Environment.NewLine}{ex.Message}", appLanguage.Shared_OK);
                            btnAktar.IsEnabled = true;
                            btnAktar.Text = "Aktarımı Başlat";
                            return;
                        }

                        // Reached after a successful merge and also after the empty-list alert.
                        await DisplayAlert(appLanguage.Shared_AppName, @"Aktarım Tamamlandı", appLanguage.Shared_OK);
                        await PopupNavigation.Instance.PopAllAsync(true);
                    }
                    else
                    {
                        // In full mode, connection types other than "2" hand everything to the
                        // parent page together with the four option switches. On this path this
                        // popup shows no completion alert and does not close itself.
                        await PgStokGetir.TamaminiAktar(switchAktif.IsToggled, switchStokSil.IsToggled, switchBarkodMaske.IsToggled, switchBirimAktar.IsToggled);
                    }
                    return;
                }

                // Incremental mode reads from one of two changed-product sources, chosen by
                // switchFiyat. The names are padded with spaces because they are pasted straight
                // into the SELECT text. The PostgreSQL branch replaces them with lowercase names.
                string tbl_degisenurunler = "";
                if (switchFiyat.IsToggled)
                    tbl_degisenurunler = " IXVORIX50_SF_DEGISENURUNLER ";
                else
                    tbl_degisenurunler = " IXVORIX50_DEGISENURUNLER ";

                // Each database branch follows the same order: open the shared connection if it is
                // closed, empty the parameters table, insert one row with the range and location,
                // read the changed rows, and merge them into SQLite. Connection types other than
                // "0", "1" and "3" match no case and go straight to the completion alert.
                switch (PgStokGetir.connTip)
                {
                    case "0":   // ORACLE

                        // The connection is kept on the parent page and reused across clicks. Its
                        // connection string is set only on the closed path, just before Open.
                        if (PgStokGetir.connOra == null)
                            PgStokGetir.connOra = new OracleConnection();

                        if (PgStokGetir.connOra.State == System.Data.ConnectionState.Closed)
                        {
                            PgStokGetir.connOra.ConnectionString = PgStokGetir.ConnectionString;
                            PgStokGetir.connOra.Open();
                        }

                        OracleCommand cmdOra = new OracleCommand();
                        // Truncating first leaves the parameters table holding only the row
                        // inserted next, with ID 1.
                        cmdOra = new OracleCommand("TRUNCATE TABLE TBL_IXVORIX50_PARAMETERS", PgStokGetir.connOra);
                        cmdOra.ExecuteNonQuery();

                        // The picked date and time are combined and written in the TO_DATE mask
                        // format. For example, 05.03.2024 with 14:30:00 becomes
                        // "2024-03-05 14:30:00".
                        string bas = dtpStart.Date.ToString("dd.MM.yyyy") + " " + timeStart.Time.ToString();
                        // Only this rebuilt value of bas is used; the dd.MM.yyyy text assigned on
                        // the line above is overwritten. bit below is built the same way from
                        // dtpEnd and timeEnd.
                        DateTime d = dtpStart.Date + timeStart.Time;
                        bas = d.ToString("yyyy-MM-dd HH:mm:ss");
                        string bit = dtpEnd.Date.ToString("dd.MM.yyyy") + " " + timeEnd.Time.ToString();
                        d = dtpEnd.Date + timeEnd.Time;
                        bit = d.ToString("yyyy-MM-dd HH:mm:ss");
                        string Lokasyon_No = textLokasyon.Text;

                        // The dates are embedded as text and parsed by TO_DATE with a mask
                        // matching the yyyy-MM-dd HH:mm:ss format above. The location number is
                        // bound as :LOKASYONNO after passing through clsGenel.IsVal.
                        cmdOra = new OracleCommand(
                        "INSERT INTO" +
                        "    TBL_IXVORIX50_PARAMETERS" +
                        "        (ID, BASTARIH, BITTARIH, LOKASYONNO)" +
                        $"    VALUES" +
                        $"    (1, " +
                        $"    TO_DATE('{bas}', 'YYYY-MM-DD HH24:MI:SS'), " +
                        $"    TO_DATE('{bit}',   'YYYY-MM-DD HH24:MI:SS')," +
                        "    :LOKASYONNO) ", PgStokGetir.connOra);
                        cmdOra.Parameters.Add(new OracleParameter("LOKASYONNO", clsGenel.IsVal(Lokasyon_No)));

                        // A successful insert is followed by an explicit COMMIT. If the insert
                        // reports no rows, the handler returns without reading: only the finally
                        // block runs, and the button stays disabled with its waiting text.
                        if (cmdOra.ExecuteNonQuery() > 0)
                        {
                            cmdOra = new OracleCommand("COMMIT", PgStokGetir.connOra);
                            cmdOra.ExecuteNonQuery();
                        }
                        else
                            return;

                        // Each row is mapped column by column through the clsGenel helpers into a
                        // TblDegisenUrun. A column name missing from the result set makes the
                        // reader's indexer throw, and the outer catch reports it.
                        var udlist = new List<TblDegisenUrun>();
                        cmdOra = new OracleCommand($"SELECT * FROM {tbl_degisenurunler}", PgStokGetir.connOra);
                        OracleDataReader drOra = cmdOra.ExecuteReader();
                        if (drOra.HasRows)
                        {
                            while (drOra.Read())
                            {
                                udlist.Add(new TblDegisenUrun
                                {
                                    URETICIKOD = clsGenel.IsString(drOra["URETICIKOD"].ToString()),
                                    RENKKODU = clsGenel.IsString(drOra["RENKKODU"].ToString()),
                                    BEDENKODU = clsGenel.IsString(drOra["BEDENKODU"].ToString()),
                                    SINIFID = clsGenel.IsVal(drOra["SINIFID"].ToString()),
                                    LABELBIRIM = clsGenel.IsString(drOra["LABELBIRIM"].ToString()),
                                    URUNSINIF = clsGenel.IsString(drOra["URUNSINIF"].ToString()),
                                    FATURAAC = clsGenel.IsString(drOra["FATURAAC"].ToString()),
                                    ETIKETAC = clsGenel.IsString(drOra["ETIKETAC"].ToString()),
                                    BIRIMCARPAN = clsGenel.IsCDbl(drOra["BIRIMCARPAN"].ToString()),
                                    URUNID = clsGenel.IsVal(drOra["URUNID"].ToString()),
                                    KOD = clsGenel.IsString(drOra["KOD"].ToString()),
                                    ACIKLAMA = clsGenel.IsString(drOra["ACIKLAMA"].ToString()),
                                    KDV = clsGenel.IsVal(drOra["KDV"].ToString()),
                                    DEGTARIHI = clsGenel.isDateValue(drOra["DEGTARIHI"].ToString()),
                                    BARKOD = clsGenel.IsString(drOra["BARKOD"].ToString()),
                                    ETIKETCARPAN = clsGenel.IsCDbl(drOra["ETIKETCARPAN"].ToString()),
                                    ETIKETBIRIM = clsGenel.IsString(drOra["ETIKETBIRIM"].ToString()),
                                    ETIKETBIRIMCEVKAT = clsGenel.IsVal(drOra["ETIKETBIRIMCEVKAT"].ToString()),
                                    BIRIM = clsGenel.IsString(drOra["BIRIM"].ToString()),
                                    CEVKAT = clsGenel.IsCDbl(drOra["CEVKAT"].ToString()),
                                    FIRSTSF = clsGenel.IsCDbl(drOra["FIRSTSF"].ToString()),
                                    SECONDSF = clsGenel.IsCDbl(drOra["SECONDSF"].ToString()),
                                    THIRDSF = clsGenel.IsCDbl(drOra["THIRDSF"].ToString()),
                                    FIRSTBIRIMFIYAT = clsGenel.IsCDbl(drOra["FIRSTBIRIMFIYAT"].ToString()),
                                    SECONDBIRIMFIYAT = clsGenel.IsCDbl(drOra["SECONDBIRIMFIYAT"].ToString()),
                                    THIRDBIRIMFIYAT = clsGenel.IsCDbl(drOra["THIRDBIRIMFIYAT"].ToString()),
                                    FIRSTSFTARIH = clsGenel.isDateValue(drOra["FIRSTSFTARIH"].ToString()),
                                    SECONDSFTARIH = clsGenel.isDateValue(drOra["SECONDSFTARIH"].ToString()),
                                    THIRDSFTARIH = clsGenel.isDateValue(drOra["THIRDSFTARIH"].ToString()),
                                    FIRSTBIRIMID = clsGenel.IsVal(drOra["FIRSTBIRIMID"].ToString()),
                                    SECONDBIRIMID = clsGenel.IsVal(drOra["SECONDBIRIMID"].ToString()),
                                    THIRDBIRIMID = clsGenel.IsVal(drOra["THIRDBIRIMID"].ToString()),
                                    RENKKOD = clsGenel.IsString(drOra["RENKKOD"].ToString()),
                                    BEDENKOD = clsGenel.IsString(drOra["BEDENKOD"].ToString()),
                                    SEZONKOD = clsGenel.IsString(drOra["SEZONKOD"].ToString()),
                                    BOLUMKOD = clsGenel.IsString(drOra["BOLUMKOD"].ToString()),
                                    REYONKOD = clsGenel.IsString(drOra["REYONKOD"].ToString()),
                                    TIPKOD = clsGenel.IsString(drOra["TIPKOD"].ToString()),
                                    ETIKETTAG = clsGenel.IsVal(drOra["ETIKETTAG"].ToString()),
                                    OZELKOD1 = clsGenel.IsString(drOra["OZELKOD1"].ToString()),
                                    OZELKOD2 = clsGenel.IsString(drOra["OZELKOD2"].ToString()),
                                    OZELKOD3 = clsGenel.IsString(drOra["OZELKOD3"].ToString()),
                                    RAFOMRU = clsGenel.IsVal(drOra["RAFOMRU"].ToString()),
                                    URUNTANIM = clsGenel.IsString(drOra["URUNTANIM"].ToString()),
                                    BIRINCIRAKIPFIYAT = clsGenel.IsCDbl(drOra["BIRINCIRAKIPFIYAT"].ToString()),
                                    IKINCIRAKIPFIYAT = clsGenel.IsCDbl(drOra["IKINCIRAKIPFIYAT"].ToString()),
                                    UCUNCURAKIPFIYAT = clsGenel.IsCDbl(drOra["UCUNCURAKIPFIYAT"].ToString()),
                                    URETIMYER = clsGenel.IsString(drOra["URETIMYER"].ToString()),
                                    FIRSTBIRIMFIYATESKI = clsGenel.IsCDbl(drOra["FIRSTBIRIMFIYATESKI"].ToString()),
                                    SECONDBIRIMFIYATESKI = clsGenel.IsCDbl(drOra["SECONDBIRIMFIYATESKI"].ToString()),
                                    THIRDBIRIMFIYATESKI = clsGenel.IsCDbl(drOra["THIRDBIRIMFIYATESKI"].ToString()),
                                });
                            }
                        }
                        // The reader is closed and the command disposed before the merge, which
                        // works on the in-memory list.
                        drOra.Close();
                        cmdOra.Dispose();

                        // Merge step: rows are matched to local products by URUNID converted to
                        // long. A product not stored locally yet is fetched through GetUrun_ORC
                        // and saved first. If that save does not return 1, the row is skipped and
                        // gets no notes.
                        foreach (var item in udlist)
                        {
                            SqliteUrun su = new SqliteUrun();
                            var urun = await su.GetModelAsync(clsGenel.IsLong(item.URUNID.ToString()));
                            if (urun == null)
                            {
                                urun = await PgStokGetir.GetUrun_ORC(item.URUNID.ToString());

                                var r = await su.SaveModelAsync(urun);
                                if (r != 1)
                                    continue;
                            }

                            // Each field is compared and copied on its own, so notes add up. A row
                            // with the same KOD, a new ACIKLAMA, the same BARKOD and FIRSTSF 12.5
                            // ends with two notes, and urun gets the new description and SFIYAT
                            // 12.5. With FIRSTSF 0 the stored price is kept.
                            if (item.KOD != urun.KOD)
                            {
                                item.INFO += "• Ürün KOD bilgisi değişti." + Environment.NewLine;
                                urun.KOD = item.KOD;
                            }
                            if (item.ACIKLAMA != urun.ACIKLAMA)
                            {
                                item.INFO += "• Ürün ACIKLAMA bilgisi değişti." + Environment.NewLine;
                                urun.ACIKLAMA = item.ACIKLAMA;
                            }
                            if (item.BARKOD != urun.BARKOD)
                            {
                                item.INFO += "• Ürün BARKOD bilgisi değişti." + Environment.NewLine;
                                urun.BARKOD = item.BARKOD;
                            }
                            if (clsGenel.IsCDbl(item.FIRSTSF.ToString()) > 0)
                            {
                                item.INFO += "• Ürün FIYAT (1) bilgisi değişti." + Environment.NewLine;
                                urun.SFIYAT = item.FIRSTSF;
                            }

                            // A failed save replaces the collected notes with the failure text, so
                            // the list passed to ViewYukle carries that text for the row.
                            var r2 = await su.SaveModelAsync(urun);
                            if (r2 != 1)
                            {
                                item.INFO = "DEĞİŞİKLİKLER KAYDEDİLEMEDİ!!";
                            }
                        }

                        // The parent receives the server rows with their INFO notes, not the saved
                        // local products.
                        PgStokGetir.ViewYukle(udlist);
                        udlist = null;
                        break;
                    // Same flow as the Oracle branch but through SqlClient. The range is inserted
                    // as quoted string literals rather than through TO_DATE, and no COMMIT is
                    // sent, because SqlClient commits each command on its own when no transaction
                    // is attached.
                    case "1":  // MSSQL
                        if (PgStokGetir.connSql == null)
                            PgStokGetir.connSql = new System.Data.SqlClient.SqlConnection();

                        if (PgStokGetir.connSql.State == System.Data.ConnectionState.Closed)
                        {
                            PgStokGetir.connSql.ConnectionString = PgStokGetir.ConnectionString;
                            PgStokGetir.connSql.Open();
                        }

                        System.Data.SqlClient.SqlCommand cmdSql = new System.Data.SqlClient.SqlCommand();
                        cmdSql = new System.Data.SqlClient.SqlCommand("TRUNCATE TABLE TBL_IXVORIX50_PARAMETERS", PgStokGetir.connSql);
                        cmdSql.ExecuteNonQuery();

                        // As in the Oracle branch, the dd.MM.yyyy strings are replaced by the
                        // yyyy-MM-dd HH:mm:ss form. A start time of 08:05 becomes the picked day
                        // followed by 08:05:00 inside the quotes of the VALUES list.
                        string mbas = dtpStart.Date.ToString("dd.MM.yyyy") + " " + timeStart.Time.ToString();
                        DateTime md = dtpStart.Date + timeStart.Time;
                        mbas = md.ToString("yyyy-MM-dd HH:mm:ss");
                        string mbit = dtpEnd.Date.ToString("dd.MM.yyyy") + " " + timeEnd.Time.ToString();
                        md = dtpEnd.Date + timeEnd.Time;
                        mbit = md.ToString("yyyy-MM-dd HH:mm:ss");
                        string mLokasyon_No = textLokasyon.Text;

                        cmdSql = new System.Data.SqlClient.SqlCommand
                        (
                                "INSERT INTO" +
                                "    TBL_IXVORIX50_PARAMETERS" +
                                "        (ID, BASTARIH, BITTARIH, LOKASYONNO)" +
                                $"    VALUES" +
                                $"    (1,   '{mbas}',   '{mbit}',    @LOKASYONNO) ", PgStokGetir.connSql
                        );
                        // The location is the only bound parameter, and AddWithValue lets the
                        // provider infer its type from the value clsGenel.IsVal returns.
                        cmdSql.Parameters.AddWithValue("@LOKASYONNO", clsGenel.IsVal(mLokasyon_No));

                        // Unlike the Oracle branch, reading and merging sit inside this if. When
                        // the insert affects no rows, the else returns: the finally block still
                        // disposes the dialog, and the button stays disabled.
                        if (cmdSql.ExecuteNonQuery() > 0)
                        {
                            var mudlist = new List<TblDegisenUrun>();
                            cmdSql = new System.Data.SqlClient.SqlCommand($"SELECT * FROM {tbl_degisenurunler}", PgStokGetir.connSql);
                            System.Data.SqlClient.SqlDataReader drSql = cmdSql.ExecuteReader();
                            if (drSql.HasRows)
                            {
                                while (drSql.Read())
                                {
                                    mudlist.Add(new TblDegisenUrun
                                    {
                                        URETICIKOD = clsGenel.IsString(drSql["URETICIKOD"].ToString()),
                                        RENKKODU = clsGenel.IsString(drSql["RENKKODU"].ToString()),
                                        BEDENKODU = clsGenel.IsString(drSql["BEDENKODU"].ToString()),
                                        SINIFID = clsGenel.IsVal(drSql["SINIFID"].ToString()),
                                        LABELBIRIM = clsGenel.IsString(drSql["LABELBIRIM"].ToString()),
                                        URUNSINIF = clsGenel.IsString(drSql["URUNSINIF"].ToString()),
                                        FATURAAC = clsGenel.IsString(drSql["FATURAAC"].ToString()),
                                        ETIKETAC = clsGenel.IsString(drSql["ETIKETAC"].ToString()),
                                        BIRIMCARPAN = clsGenel.IsCDbl(drSql["BIRIMCARPAN"].ToString()),
                                        URUNID = clsGenel.IsVal(drSql["URUNID"].ToString()),
                                        KOD = clsGenel.IsString(drSql["KOD"].ToString()),
                                        ACIKLAMA = clsGenel.IsString(drSql["ACIKLAMA"].ToString()),
                                        KDV = clsGenel.IsVal(drSql["KDV"].ToString()),
                                        DEGTARIHI = clsGenel.isDateValue(drSql["DEGTARIHI"].ToString()),
                                        BARKOD = clsGenel.IsString(drSql["BARKOD"].ToString()),
                                        ETIKETCARPAN = clsGenel.IsCDbl(drSql["ETIKETCARPAN"].ToString()),
                                        ETIKETBIRIM = clsGenel.IsString(drSql["ETIKETBIRIM"].ToString()),
                                        ETIKETBIRIMCEVKAT = clsGenel.IsVal(drSql["ETIKETBIRIMCEVKAT"].ToString()),
                                        BIRIM = clsGenel.IsString(drSql["BIRIM"].ToString()),
                                        CEVKAT = clsGenel.IsCDbl(drSql["CEVKAT"].ToString()),
                                        FIRSTSF = clsGenel.IsCDbl(drSql["FIRSTSF"].ToString()),
                                        SECONDSF = clsGenel.IsCDbl(drSql["SECONDSF"].ToString()),
                                        THIRDSF = clsGenel.IsCDbl(drSql["THIRDSF"].ToString()),
                                        FIRSTBIRIMFIYAT = clsGenel.IsCDbl(drSql["FIRSTBIRIMFIYAT"].ToString()),
                                        SECONDBIRIMFIYAT = clsGenel.IsCDbl(drSql["SECONDBIRIMFIYAT"].ToString()),
                                        THIRDBIRIMFIYAT = clsGenel.IsCDbl(drSql["THIRDBIRIMFIYAT"].ToString()),
                                        FIRSTSFTARIH = clsGenel.isDateValue(drSql["FIRSTSFTARIH"].ToString()),
                                        SECONDSFTARIH = clsGenel.isDateValue(drSql["SECONDSFTARIH"].ToString()),
                                        THIRDSFTARIH = clsGenel.isDateValue(drSql["THIRDSFTARIH"].ToString()),
                                        FIRSTBIRIMID = clsGenel.IsVal(drSql["FIRSTBIRIMID"].ToString()),
                                        SECONDBIRIMID = clsGenel.IsVal(drSql["SECONDBIRIMID"].ToString()),
                                        THIRDBIRIMID = clsGenel.IsVal(drSql["THIRDBIRIMID"].ToString()),
                                        RENKKOD = clsGenel.IsString(drSql["RENKKOD"].ToString()),
                                        BEDENKOD = clsGenel.IsString(drSql["BEDENKOD"].ToString()),
                                        SEZONKOD = clsGenel.IsString(drSql["SEZONKOD"].ToString()),
                                        BOLUMKOD = clsGenel.IsString(drSql["BOLUMKOD"].ToString()),
                                        REYONKOD = clsGenel.IsString(drSql["REYONKOD"].ToString()),
                                        TIPKOD = clsGenel.IsString(drSql["TIPKOD"].ToString()),
                                        ETIKETTAG = clsGenel.IsVal(drSql["ETIKETTAG"].ToString()),
                                        OZELKOD1 = clsGenel.IsString(drSql["OZELKOD1"].ToString()),
                                        OZELKOD2 = clsGenel.IsString(drSql["OZELKOD2"].ToString()),
                                        OZELKOD3 = clsGenel.IsString(drSql["OZELKOD3"].ToString()),
                                        RAFOMRU = clsGenel.IsVal(drSql["RAFOMRU"].ToString()),
                                        URUNTANIM = clsGenel.IsString(drSql["URUNTANIM"].ToString()),
                                        BIRINCIRAKIPFIYAT = clsGenel.IsCDbl(drSql["BIRINCIRAKIPFIYAT"].ToString()),
                                        IKINCIRAKIPFIYAT = clsGenel.IsCDbl(drSql["IKINCIRAKIPFIYAT"].ToString()),
                                        UCUNCURAKIPFIYAT = clsGenel.IsCDbl(drSql["UCUNCURAKIPFIYAT"].ToString()),
                                        URETIMYER = clsGenel.IsString(drSql["URETIMYER"].ToString()),
                                        FIRSTBIRIMFIYATESKI = clsGenel.IsCDbl(drSql["FIRSTBIRIMFIYATESKI"].ToString()),
                                        SECONDBIRIMFIYATESKI = clsGenel.IsCDbl(drSql["SECONDBIRIMFIYATESKI"].ToString()),
                                        THIRDBIRIMFIYATESKI = clsGenel.IsCDbl(drSql["THIRDBIRIMFIYATESKI"].ToString())
                                    });
                                }
                            }
                            drSql.Close();
                            cmdSql.Dispose();

                            // ss counts the rows that reach the save and is shown as the dialog
                            // title, so it reads "17" after seventeen of them. Rows skipped by the
                            // continue below are not counted.
                            int ss = 0;
                            foreach (var item in mudlist)
                            {
                                SqliteUrun su = new SqliteUrun();
                                //tbl_urunler da o fiyatın olduğu ürün
                                var veri = await su.GetModelAsync(clsGenel.IsLong(item.URUNID.ToString()));
                                // A product missing locally comes from GetUrun_MsSql and is saved
                                // before the comparison; a failed save skips the row.
                                if (veri == null)
                                {
                                    veri = await PgStokGetir.GetUrun_MsSql(item.URUNID.ToString());
                                    var r2 = await su.SaveModelAsync(veri);
                                    if (r2 != 1)
                                        continue;
                                }

                                if (item.KOD != veri.KOD)
                                {
                                    item.INFO += "• Ürün KOD bilgisi değişti." + Environment.NewLine;
                                    veri.KOD = item.KOD;
                                }
                                if (item.ACIKLAMA != veri.ACIKLAMA)
                                {
                                    item.INFO += "• Ürün ACIKLAMA bilgisi değişti." + Environment.NewLine;
                                    veri.ACIKLAMA = item.ACIKLAMA;
                                }
                                if (item.BARKOD != veri.BARKOD)
                                {
                                    item.INFO += "• Ürün BARKOD bilgisi değişti." + Environment.NewLine;
                                    veri.BARKOD = item.BARKOD;
                                }
                                if (clsGenel.IsCDbl(item.FIRSTSF.ToString()) > 0)
                                {
                                    item.INFO += "• Ürün FIYAT (1) bilgisi değişti." + Environment.NewLine;
                                    veri.SFIYAT = item.FIRSTSF;
                                }

                                var r = await su.SaveModelAsync(veri);
                                if (r != 1)
                                {
                                    item.INFO = "DEĞİŞİKLİKLER KAYDEDİLEMEDİ!!";
                                }

                                ss++;
                                progressDialog.Title = ss.ToString();
                                // The one-millisecond delay yields so the new title can be drawn.
                                await Task.Delay(1);
                            }
                            PgStokGetir.ViewYukle(mudlist);
                            mudlist = null;
                        }
                        else
                            return;
                        break;

                    // The PostgreSQL branch has its own try/catch, which also discards the shared
                    // connection on failure. Names are written in lowercase here, matching how
                    // PostgreSQL folds unquoted identifiers.
                    case "3":   //POSTGRESQL
                        try
                        {
                            // The source names are picked again from switchFiyat, replacing the
                            // uppercase names set before the switch.
                            tbl_degisenurunler = "";
                            if (switchFiyat.IsToggled)
                                tbl_degisenurunler = " ixvorix50_sf_degisenurunler ";
                            else
                                tbl_degisenurunler = " ixvorix50_degisenurunler ";

                            if (PgStokGetir.connNpgsql == null)
                                PgStokGetir.connNpgsql = new NpgsqlConnection();

                            if (PgStokGetir.connNpgsql.State == System.Data.ConnectionState.Closed)
                            {
                                PgStokGetir.connNpgsql.ConnectionString = PgStokGetir.ConnectionString;
                                PgStokGetir.connNpgsql.Open();
                            }

                            NpgsqlCommand cmdNpgsql = new NpgsqlCommand();
                            // ToLowerInvariant turns the uppercase statement shared with the other
                            // branches into its lowercase form.
                            cmdNpgsql = new NpgsqlCommand("TRUNCATE TABLE TBL_IXVORIX50_PARAMETERS".ToLowerInvariant(), PgStokGetir.connNpgsql);
                            cmdNpgsql.ExecuteNonQuery();

                            string pbas = dtpStart.Date.ToString("dd.MM.yyyy") + " " + timeStart.Time.ToString();
                            DateTime pd = dtpStart.Date + timeStart.Time;
                            pbas = pd.ToString("yyyy-MM-dd HH:mm:ss");
                            string pbit = dtpEnd.Date.ToString("dd.MM.yyyy") + " " + timeEnd.Time.ToString();
                            pd = dtpEnd.Date + timeEnd.Time;
                            pbit = pd.ToString("yyyy-MM-dd HH:mm:ss");
                            string pLokasyon_No = textLokasyon.Text;

                            // TO_TIMESTAMP parses the formatted range with the same mask as the
                            // Oracle branch. The location goes to a column named lokasyon rather
                            // than LOKASYONNO, and its parameter is added below without the @
                            // prefix.
                            cmdNpgsql = new NpgsqlCommand(
                                        "INSERT INTO" +
                                        "    tbl_ixvorix50_parameters" +
                                        "        (id, bastarih, bittarih, lokasyon)" +
                                        $"    VALUES" +
                                        $"    (1, " +
                                        $"    TO_TIMESTAMP('{pbas}', 'YYYY-MM-DD HH24:MI:SS'), " +
                                        $"    TO_TIMESTAMP('{pbit}',   'YYYY-MM-DD HH24:MI:SS')," +
                                        "    @lokasyon) ",
                                                PgStokGetir.connNpgsql);
                            cmdNpgsql.Parameters.AddWithValue("lokasyon", clsGenel.IsVal(pLokasyon_No));

                            // A lowercase commit follows a successful insert. If no rows were
                            // inserted, the handler returns and only the finally block runs.
                            if (cmdNpgsql.ExecuteNonQuery() > 0)
                            {
                                cmdNpgsql = new NpgsqlCommand("commit", PgStokGetir.connNpgsql);
                                cmdNpgsql.ExecuteNonQuery();
                            }
                            else
                                return;

                            var pudlist = new List<TblDegisenUrun>();
                            cmdNpgsql = new NpgsqlCommand($"select * from {tbl_degisenurunler}", PgStokGetir.connNpgsql);
                            // Columns are read by their lowercase names, in the same order and
                            // with the same helpers as the other branches.
                            NpgsqlDataReader dr = cmdNpgsql.ExecuteReader(System.Data.CommandBehavior.Default);


                            if (dr.HasRows)
                            {
                                while (dr.Read())
                                {
                                    pudlist.Add(new TblDegisenUrun
                                    {
                                        URETICIKOD = clsGenel.IsString(dr["ureticikod"].ToString()),
                                        RENKKODU = clsGenel.IsString(dr["renkkodu"].ToString()),
                                        BEDENKODU = clsGenel.IsString(dr["bedenkodu"].ToString()),
                                        SINIFID = clsGenel.IsVal(dr["sinifid"].ToString()),
                                        LABELBIRIM = clsGenel.IsString(dr["labelbirim"].ToString()),
                                        URUNSINIF = clsGenel.IsString(dr["urunsinif"].ToString()),
                                        FATURAAC = clsGenel.IsString(dr["faturaac"].ToString()),
                                        ETIKETAC = clsGenel.IsString(dr["etiketac"].ToString()),
                                        BIRIMCARPAN = clsGenel.IsCDbl(dr["birimcarpan"].ToString()),
                                        URUNID = clsGenel.IsVal(dr["urunid"].ToString()),
                                        KOD = clsGenel.IsString(dr["kod"].ToString()),
                                        ACIKLAMA = clsGenel.IsString(dr["aciklama"].ToString()),
                                        KDV = clsGenel.IsVal(dr["kdv"].ToString()),
                                        DEGTARIHI = clsGenel.isDateValue(dr["degtarihi"].ToString()),
                                        BARKOD = clsGenel.IsString(dr["barkod"].ToString()),
                                        ETIKETCARPAN = clsGenel.IsCDbl(dr["etiketcarpan"].ToString()),
                                        ETIKETBIRIM = clsGenel.IsString(dr["etiketbirim"].ToString()),
                                        ETIKETBIRIMCEVKAT = clsGenel.IsVal(dr["etiketbirimcevkat"].ToString()),
                                        BIRIM = clsGenel.IsString(dr["birim"].ToString()),
                                        CEVKAT = clsGenel.IsCDbl(dr["cevkat"].ToString()),
                                        FIRSTSF = clsGenel.IsCDbl(dr["firstsf"].ToString()),
                                        SECONDSF = clsGenel.IsCDbl(dr["secondsf"].ToString()),
                                        THIRDSF = clsGenel.IsCDbl(dr["thirdsf"].ToString()),
                                        FIRSTBIRIMFIYAT = clsGenel.IsCDbl(dr["firstbirimfiyat"].ToString()),
                                        SECONDBIRIMFIYAT = clsGenel.IsCDbl(dr["secondbirimfiyat"].ToString()),
                                        THIRDBIRIMFIYAT = clsGenel.IsCDbl(dr["thirdbirimfiyat"].ToString()),
                                        FIRSTSFTARIH = clsGenel.isDateValue(dr["firstsftarih"].ToString()),
                                        SECONDSFTARIH = clsGenel.isDateValue(dr["secondsftarih"].ToString()),
                                        THIRDSFTARIH = clsGenel.isDateValue(dr["thirdsftarih"].ToString()),
                                        FIRSTBIRIMID = clsGenel.IsVal(dr["firstbirimid"].ToString()),
                                        SECONDBIRIMID = clsGenel.IsVal(dr["secondbirimid"].ToString()),
                                        THIRDBIRIMID = clsGenel.IsVal(dr["thirdbirimid"].ToString()),
                                        RENKKOD = clsGenel.IsString(dr["renkkod"].ToString()),
                                        BEDENKOD = clsGenel.IsString(dr["bedenkod"].ToString()),
                                        SEZONKOD = clsGenel.IsString(dr["sezonkod"].ToString()),
                                        BOLUMKOD = clsGenel.IsString(dr["bolumkod"].ToString()),
                                        REYONKOD = clsGenel.IsString(dr["reyonkod"].ToString()),
                                        TIPKOD = clsGenel.IsString(dr["tipkod"].ToString()),
                                        ETIKETTAG = clsGenel.IsVal(dr["etikettag"].ToString()),
                                        OZELKOD1 = clsGenel.IsString(dr["ozelkod1"].ToString()),
                                        OZELKOD2 = clsGenel.IsString(dr["ozelkod2"].ToString()),
                                        OZELKOD3 = clsGenel.IsString(dr["ozelkod3"].ToString()),
                                        RAFOMRU = clsGenel.IsVal(dr["rafomru"].ToString()),
                                        URUNTANIM = clsGenel.IsString(dr["uruntanim"].ToString()),
                                        BIRINCIRAKIPFIYAT = clsGenel.IsCDbl(dr["birincirakipfiyat"].ToString()),
                                        IKINCIRAKIPFIYAT = clsGenel.IsCDbl(dr["ikincirakipfiyat"].ToString()),
                                        UCUNCURAKIPFIYAT = clsGenel.IsCDbl(dr["ucuncurakipfiyat"].ToString()),
                                        URETIMYER = clsGenel.IsString(dr["uretimyer"].ToString()),
                                        FIRSTBIRIMFIYATESKI = clsGenel.IsCDbl(dr["firstbirimfiyateski"].ToString()),
                                        SECONDBIRIMFIYATESKI = clsGenel.IsCDbl(dr["secondbirimfiyateski"].ToString()),
                                        THIRDBIRIMFIYATESKI = clsGenel.IsCDbl(dr["thirdbirimfiyateski"].ToString())
                                    });
                                }
                            }
                            dr.Close();
                            cmdNpgsql.Dispose();

                            foreach (var item in pudlist)
                            {
                                // Here the dialog title shows the current product description
                                // instead of a count.
                                progressDialog.Title = item.ACIKLAMA;
                                await Task.Delay(10);

                                SqliteUrun su = new SqliteUrun();
                                // The local lookup passes CEVKAT as well as URUNID. A product
                                // missing locally is fetched with GetUrun_NPGSQL; a null result or
                                // a failed save skips the row.
                                var veri = await su.GetModelAsync(clsGenel.IsLong(item.URUNID.ToString()), item.CEVKAT);
                                if (veri == null)
                                {
                                    veri = await PgStokGetir.GetUrun_NPGSQL(item.URUNID.ToString());
                                    if (veri != null)
                                    {
                                        var r2 = await su.SaveModelAsync(veri);
                                        if (r2 != 1)
                                            continue;
                                    }
                                    else
                                        continue;
                                }

                                // Each field is checked on its own, so one product can collect
                                // several notes. BIRIM is compared and copied only in this branch.
                                if (item.KOD != veri.KOD)
                                {
                                    item.INFO += "• Ürün KOD bilgisi değişti." + Environment.NewLine;
                                    veri.KOD = item.KOD;
                                }
                                if (item.ACIKLAMA != veri.ACIKLAMA)
                                {
                                    item.INFO += "• Ürün ACIKLAMA bilgisi değişti." + Environment.NewLine;
                                    veri.ACIKLAMA = item.ACIKLAMA;
                                }
                                if (item.BARKOD != veri.BARKOD)
                                {
                                    item.INFO += "• Ürün BARKOD bilgisi değişti." + Environment.NewLine;
                                    veri.BARKOD = item.BARKOD;
                                }
                                if (clsGenel.IsCDbl(item.FIRSTSF.ToString()) > 0)
                                {
                                    item.INFO += "• Ürün FIYAT (1) bilgisi değişti." + Environment.NewLine;
                                    veri.SFIYAT = item.FIRSTSF;
                                }
                                if (item.BIRIM != veri.BIRIM)
                                {
                                    item.INFO += "• Ürün BIRIM bilgisi değişti." + Environment.NewLine;
                                    veri.BIRIM = item.BIRIM;
                                }

                                var r = await su.SaveModelAsync(veri);
                                if (r != 1)
                                {
                                    item.INFO = "DEĞİŞİKLİKLER KAYDEDİLEMEDİ!!";
                                }
                            }

                            // pudlist, with its notes, goes to the parent, and nulling the local
                            // variable afterwards leaves the parent's list untouched.
                            PgStokGetir.ViewYukle(pudlist);
                            pudlist = null;
                        }
                        catch (Exception ex)
                        {
                            // The shared PostgreSQL connection is disposed and cleared, so the
                            // next click creates and opens a new one through the null check above.
                            PgStokGetir.connNpgsql.Dispose();
                            PgStokGetir.connNpgsql = null;

                            await DisplayAlert(appLanguage.Shared_AppName, $"Hata meydana geldi!!{Environment.NewLine}{ex.Message}", appLanguage.Shared_OK);
                            btnAktar.IsEnabled = true;
                            btnAktar.Text = "Aktarımı Başlat";
                            return;
                        }
                        break;
                }

                // Common end of the Oracle, SQL Server and PostgreSQL paths and of unmatched
                // connection types: report completion and close every open popup.
                await DisplayAlert(appLanguage.Shared_AppName, @"Aktarım Tamamlandı", appLanguage.Shared_OK);
                await PopupNavigation.Instance.PopAllAsync(true);
            }
            catch (Exception ex)
            {
                // Errors not handled by the integration or PostgreSQL catches land here, including
                // Oracle, SQL Server and TamaminiAktar errors. The button is restored and the
                // popup stays open for another try. Oracle and SQL Server connections are left in
                // whatever state they reached.
                await DisplayAlert(appLanguage.Shared_AppName, $"Hata meydana geldi!!{Environment.NewLine}{ex.Message}", appLanguage.Shared_OK);
                btnAktar.IsEnabled = true;
                btnAktar.Text = "Aktarımı Başlat";
            }
            finally
            {
                // Runs on every exit, including the early returns, and closes the loading dialog.
                progressDialog?.Dispose();
            }
        }
    }
}
