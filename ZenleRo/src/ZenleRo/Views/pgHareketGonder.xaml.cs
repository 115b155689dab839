/*
 * Lists the movement files still marked unsent in the local SQLite store and sends them, all of
 * them or one picked from the list, to the back end chosen by the stored connection type: 0
 * Oracle, 1 SQL Server, 3 PostgreSQL, or 2 the integration service. Both button handlers read each
 * header and its lines from SQLite, pass them to the writer for that type, and set AKTARILDI on
 * the header only when the writer reports success. The three database writers each keep one lazily
 * opened connection per provider and write each file in its own transaction. They draw header and
 * line IDs from LogicalIDDondur's counter tables.
 */
using static BraviNix.clsGenel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Npgsql;

using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Oracle.ManagedDataAccess.Client;
using ZenleRo.Models;
using ZenleRo.Models.Repository;



using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using ZenleRo.Languages;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pgHareketGonder : ContentPage
    {
        /// <summary>
        /// Connection type code read from the saved parameters. The handlers and LogicalIDDondur
        /// compare IsVal of it with 0 for Oracle, 1 for SQL Server, 3 for PostgreSQL and 2 for the
        /// integration service. It stays null until the constructor's callback sets it.
        /// </summary>
        string connTip;
        /// <summary>
        /// Provider connections, each created on first use by its writer and left open so that
        /// later files and LogicalIDDondur reuse it. The handlers pick the writer by connTip, so
        /// only the matching connection gets opened.
        /// </summary>
        OracleConnection connOra;
        NpgsqlConnection connNpgsql;
        SqlConnection connSql;
        // The open SQL Server transaction of MsSqlKaydet, which SqlClient commands must name.
        SqlTransaction tranSql;

        private readonly IAppLanguage appLanguage;

        #region Language

        /// <summary>
        /// Needs both appLanguage and the XAML controls, so the constructor calls it only after
        /// InitializeComponent and the DependencyService lookup.
        /// </summary>
        private void LanguageLoad()
        {
            Title = appLanguage.Settings_TransferToDrabedor_Title;

            lblLoading.Text = appLanguage.Shared_Loading;
            lblTitle.Text = appLanguage.Settings_TransferToDrabedor_Description;
            btnAktar.Text = appLanguage.Settings_TransferToDrabedor_Transfer;
        }

        #endregion

        /// <summary>
        /// Reads saved settings. ConnectionString stays empty until the constructor's callback
        /// stores the saved value, and each writer copies it into its connection only while that
        /// connection is closed.
        /// </summary>
        SqliteParametre tParam = new SqliteParametre();
        string ConnectionString = "";

        public pgHareketGonder()
        {
            InitializeComponent();

            appLanguage = DependencyService.Get<IAppLanguage>();
            LanguageLoad();

           
            // The two parameters are fetched with awaited ParamGetir calls inside a main-thread
            // callback, so connTip and ConnectionString are set only once those calls finish, not
            // when the constructor returns.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Connection Tipi
                var _cTip = await this.tParam.ParamGetir(TblParametre.PRMADI_BAGLANTITIPI);
                // A missing parameter leaves the field as it was: connTip null, or
                // ConnectionString empty.
                if (_cTip != null)
                {
                    this.connTip = _cTip.Param_Deger;
                }

                // Connection String
                var _cStr = await this.tParam.ParamGetir(TblParametre.PRMADI_CONNECTION);
                if (_cStr != null)
                {
                    this.ConnectionString = _cStr.Param_Deger;
                }

            });

            // Fills the list without waiting for the parameters above, because listing only reads
            // the local store.
            Bekleyenler();

        }

        /// <summary>
        /// Gives the next ID for a table from the SONSIRAREF counter in its "_REF" table, on the
        /// row whose key column equals 1. Reads the counter, adds one, then reads it again, and
        /// accepts the value only when it rose by exactly 1, meaning no other device took a number
        /// in between. Example: read 41, update, re-read 42, so 42 is returned; if another device
        /// also added one and the re-read gives 43, the loop adds one again and checks again. On
        /// any error it shows the message and throws it on, so the caller sends nothing with ID 0.
        /// </summary>
        private int LogicalIDDondur(string strSeqTabloIsmi, string fldId = " ID ")
        {
            try
            {
                // Burasi hareketlerimizdeki ID'leri logical olarak vermek icin..

                // SyravanHand üzerinde hareketleri tutmak icin ayri bir TBL_MYAHAND_DOSYALAR tablosu olusturduk.
                // Bu tebloda yapilan hareketlerin Id'leri LOGICAL olarak TBL_MYAHAND_DOSYALAR_REF tablosundaki SONSIRAREF alanýndan aliniyor. 
                // Insert islemi gerceklestiginde LOGICAL olarak denk gelmek zorunda.

                int blnOK = 0;
                int iRef = 0;
                int iVal = 0;

                // Oracle path. The commands are not handed the transaction, and they run on the
                // connection that has OracleKaydet's transaction open.
                if (IsVal(connTip) == 0)
                {
                    while (blnOK == 0)
                    {
                        OracleCommand cd0 = new OracleCommand("SELECT SONSIRAREF FROM " + strSeqTabloIsmi + "_REF WHERE " + fldId + " = 1", this.connOra);
                        OracleDataReader dr0 = cd0.ExecuteReader();
                        // With no matching row, iRef keeps its previous value. The ExecuteScalar
                        // re-read below then returns null, and ToString throws into the catch.
                        if (dr0.HasRows)
                        {
                            dr0.Read();
                            iRef = IsVal(dr0[0].ToString());
                        }
                        dr0.Close();

                        OracleCommand cdUP = new OracleCommand("UPDATE " + strSeqTabloIsmi + "_REF SET SONSIRAREF = SONSIRAREF + 1 WHERE " + fldId + " = 1", this.connOra);
                        cdUP.ExecuteNonQuery();

                        // Re-runs the same SELECT after the UPDATE. If another device raised the
                        // counter in between, the difference is 2 or more, and the loop reads and
                        // raises the counter again.
                        iVal = IsVal(cd0.ExecuteScalar().ToString());

                        if (iVal - iRef == 1)
                        {
                            blnOK = 1;
                        }

                        cd0.Dispose();
                        cdUP.Dispose();
                    }
                }
                else if (IsVal(connTip) == 1)
                {
                    while (blnOK == 0)
                    {
                        // SqlClient refuses commands on a connection with a pending local
                        // transaction unless the command carries it. For that reason every command
                        // here takes tranSql, which MsSqlKaydet sets.
                        SqlCommand cd0 = new SqlCommand("SELECT SONSIRAREF FROM " + strSeqTabloIsmi + "_REF WHERE " + fldId + " = 1", this.connSql, tranSql);
                        iRef = IsVal(cd0.ExecuteScalar().ToString());

                        SqlCommand cdUP = new SqlCommand("UPDATE " + strSeqTabloIsmi + "_REF SET SONSIRAREF = SONSIRAREF + 1 WHERE " + fldId + " = 1", this.connSql, tranSql);
                        cdUP.ExecuteNonQuery();

                        iVal = IsVal(cd0.ExecuteScalar().ToString());

                        if (iVal - iRef == 1)
                        {
                            blnOK = 1;
                        }
                    }
                }
                else if(IsVal(connTip) == 3)
                {
                    while (blnOK == 0)
                    {
                        // Lowercased so that the table name and its _ref suffix match the
                        // lowercase names used on the PostgreSQL path.
                        strSeqTabloIsmi = strSeqTabloIsmi.ToLowerInvariant();
                        NpgsqlCommand cd0 = new NpgsqlCommand("SELECT sonsiraref FROM " + strSeqTabloIsmi + "_ref WHERE " + fldId + " = 1", this.connNpgsql);
                        NpgsqlDataReader dr0 = cd0.ExecuteReader();
                        if (dr0.HasRows)
                        {
                            dr0.Read();
                            iRef = IsVal(dr0[0].ToString());
                        }
                        dr0.Close();

                        NpgsqlCommand cdUP = new NpgsqlCommand("UPDATE " + strSeqTabloIsmi + "_ref SET sonsiraref = sonsiraref + 1 WHERE " + fldId + " = 1", this.connNpgsql);
                        cdUP.ExecuteNonQuery();

                        iVal = IsVal(cd0.ExecuteScalar().ToString());

                        if (iVal - iRef == 1)
                        {
                            blnOK = 1;
                        }

                        cd0.Dispose();
                        cdUP.Dispose();
                    }

                }
                // A connTip other than 0, 1 or 3 skips every branch, and the method returns 0.
                return iVal;
            }
            catch (Exception ex)
            {
                // The alert is not awaited, so the rethrow happens at once. The calling writer's
                // catch then shows its own error message as well.
                DisplayAlert(appLanguage.Shared_AppName, ex.Message, appLanguage.Shared_OK);
                throw;
            }
           
        }

        /// <summary>
        /// Rebinds the list to every header not yet sent, oldest TARIH first, behind a loading
        /// dialog. It is async void, so callers do not wait for it, and the finally clears IsBusy
        /// even when the query throws.
        /// </summary>
        private async void Bekleyenler()
        {
            using ( var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading(""))
             {
                dialog.Title = appLanguage.Shared_Loading;
                await Task.Delay(200);
                IsBusy = true;
                try
                {
                    SqliteHareket tHareket = new SqliteHareket();
                    lstUrunler.ItemsSource = await tHareket.GetAllModelListAsync("SELECT * FROM TBL_HAREKET WHERE AKTARILDI = 0 ORDER BY TARIH");
                }
                finally
                {
                    IsBusy = false;
                }
             }
        }

        /// <summary>
        /// Writes one file header and its lines to Oracle. Errors are shown to the user, and false
        /// is returned. Throws inside the try, and so returns false, when TARIH or ACIKLAMA is
        /// null.
        /// </summary>
        private bool OracleKaydet(TblHareket H, List<TblHareket_Item> I)
        {
            bool blnOK = false;
            try
            {
                // The connection is made once and kept. Later calls set the string and open it
                // only while it is closed, because ADO.NET does not allow the string of an open
                // connection to be changed.
                if (connOra == null)
                {
                    connOra = new OracleConnection();
                }

                if (this.connOra.State == System.Data.ConnectionState.Closed)
                {
                    this.connOra.ConnectionString = ConnectionString;
                    this.connOra.Open();
                }
                // The counters, the header and the lines are one transaction. When a step fails,
                // the using ends before the catch and rolls it all back.
                using var tran = this.connOra.BeginTransaction();

                string strTableIsmi = "TBL_MYAHAND_DOSYALAR";
                string strTableIsmiI = "TBL_MYAHAND_DOSYALAR_SATIR";

                // The header ID is drawn first so each line can carry it as MYAHAND_DOSYALAR_ID.
                // The counter UPDATE runs inside the transaction, so a rollback undoes it too.
                int iMaxIDH = this.LogicalIDDondur(strTableIsmi);

                int iMaxIDI = 0;

                // TARIH goes in twice: as a full date through TO_DATE, and as HH:mm:ss text into
                // SAAT. KULLANICINO and REFID are fixed at 0 and KAYIT at 1. DOSYATUR is the
                // number ConvertStrToInt gives for TIPI.
                OracleCommand cdH = new OracleCommand("INSERT INTO " + strTableIsmi +
                    " (MYAHAND_DOSYALAR_ID, TARIH, DOSYAAD, LOKASYONNO, KULLANICINO, DOSYATUR, REFID, SAAT, KAYIT, CIHAZNO) " +
                    "VALUES ( " + iMaxIDH.ToString() + ", TO_DATE('" + H.TARIH.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','yyyy-mm-dd HH24:MI:SS'), " +
                    ":DOSYAAD,  " + H.LOKASYONNO.ToString() + ", " + 0.ToString() + ",  " +
                    TblHareket.ConvertStrToInt(H.TIPI).ToString() + ",  " + 0.ToString() + ", '" + H.TARIH.Value.ToString("HH:mm:ss") + "',  " + 1.ToString() +
                    ", :CIHAZNO )", this.connOra);
                // ODP.NET binds by position unless told otherwise. This setting makes :DOSYAAD and
                // :CIHAZNO match by name, whatever order they are added in.
                cdH.BindByName = true;
                // DOSYAAD keeps at most the first 30 characters. A 45-character description
                // becomes characters 0 to 29, and a description of 30 or fewer goes through
                // unchanged.
                cdH.Parameters.Add(new OracleParameter("DOSYAAD", (object)(H.ACIKLAMA.Length > 30 ? H.ACIKLAMA.Substring(0, 30) : H.ACIKLAMA)));
                cdH.Parameters.Add(new OracleParameter("CIHAZNO", (object)(H.CIHAZNO ?? "")));
                cdH.ExecuteNonQuery();

                // Each line draws its own ID from the line counter. An empty list writes only the
                // header and still commits.
                foreach (TblHareket_Item item in I)
                {
                    iMaxIDI = LogicalIDDondur(strTableIsmiI);
                    // MIKTAR is written into the SQL text itself. A culture that prints decimals
                    // with a comma, as in 2,5, is turned into 2.5 for the server.
                    OracleCommand cdI = new OracleCommand("INSERT INTO " + strTableIsmiI + " (ID, MYAHAND_DOSYALAR_ID, BARKOD, MIKTAR) VALUES (" +
                     iMaxIDI.ToString() + ", " + iMaxIDH.ToString() + ", :BARKOD, " + item.MIKTAR.ToString().Replace(",", ".") + ")", this.connOra);
                    cdI.BindByName = true;
                    cdI.Parameters.Add(new OracleParameter("BARKOD", (object)(item.BARKOD ?? "")));
                    cdI.ExecuteNonQuery();
                }
                // Commits only after the header and every line are written. This is the only place
                // where blnOK becomes true.
                tran.Commit();
                blnOK = true;
            }
            catch (Exception ex)
            {
                DisplayAlert(appLanguage.Shared_AppName, "Error:\n" + ex.Message, appLanguage.Shared_OK);
                blnOK = false;
            }
            return blnOK;

        }

        /// <summary>
        /// Writes a header and its lines to SQL Server in the same steps as OracleKaydet, with two
        /// differences. It leaves out CIHAZNO, and it sends TARIH as a 'yyyy-MM-dd HH:mm:ss'
        /// literal for the server to convert. Any failure is shown, the transaction is rolled back
        /// by the using, and false is returned.
        /// </summary>
        private bool MsSqlKaydet(TblHareket H, List<TblHareket_Item> I)
        {
            bool blnOK = false;
            try
            {

                if (connSql == null)
                {
                    connSql = new SqlConnection();
                }

                if (this.connSql.State == System.Data.ConnectionState.Closed)
                {
                    this.connSql.ConnectionString = ConnectionString;
                    this.connSql.Open();
                }
                // One transaction, as for Oracle.
                using var tran = tranSql = this.connSql.BeginTransaction();

                string strTableIsmi = "TBL_MYAHAND_DOSYALAR";
                string strTableIsmiI = "TBL_MYAHAND_DOSYALAR_SATIR";

                // tranSql must already hold this transaction here. LogicalIDDondur's SqlCommands
                // take it from that field to join the transaction.
                int iMaxIDH = this.LogicalIDDondur(strTableIsmi);

                int iMaxIDI = 0;

                SqlCommand cdH = new SqlCommand("INSERT INTO " + strTableIsmi +
                    " (MYAHAND_DOSYALAR_ID, TARIH, DOSYAAD, LOKASYONNO, KULLANICINO, DOSYATUR, REFID, SAAT, KAYIT) " +
                    "VALUES ( " + iMaxIDH.ToString() + ", '" + H.TARIH.Value.ToString("yyyy-MM-dd HH:mm:ss") + "', " +
                    "@DOSYAAD,  " + H.LOKASYONNO.ToString() + ", " + 0.ToString() + ",  " +
                    TblHareket.ConvertStrToInt(H.TIPI).ToString() + ",  " + 0.ToString() + ", '" + H.TARIH.Value.ToString("HH:mm:ss") + "',  " + 1.ToString() +
                    ")", this.connSql, tranSql);
                // The same 30-character cut as on the Oracle path applies to DOSYAAD.
                cdH.Parameters.AddWithValue("@DOSYAAD", H.ACIKLAMA.Length > 30 ? H.ACIKLAMA.Substring(0, 30) : H.ACIKLAMA);
                cdH.ExecuteNonQuery();

                foreach (TblHareket_Item item in I)
                {
                    iMaxIDI = LogicalIDDondur(strTableIsmiI);
                    SqlCommand cdI = new SqlCommand("INSERT INTO " + strTableIsmiI + " (ID, MYAHAND_DOSYALAR_ID, BARKOD, MIKTAR) VALUES (" +
                     iMaxIDI.ToString() + ", " + iMaxIDH.ToString() + ", @BARKOD, " + item.MIKTAR.ToString().Replace(",", ".") + ")", this.connSql, tranSql);
                    cdI.Parameters.AddWithValue("@BARKOD", item.BARKOD ?? "");
                    cdI.ExecuteNonQuery();
                }
                tran.Commit();
                blnOK = true;
            }
            catch(Exception ex)
            {
                DisplayAlert(appLanguage.Shared_AppName, "Error:\n" + ex.Message, appLanguage.Shared_OK);
                blnOK = false;
            }
            return blnOK;

        }

        /// <summary>
        /// Writes a header and its lines to PostgreSQL using lowercase table and column names. The
        /// header's counter lookup gets "id" as its key column. On failure it shows the error,
        /// rolls back through the using, and returns false.
        /// </summary>
        private bool NpgSqlKaydet(TblHareket H, List<TblHareket_Item> I)
        {
            bool blnOK = false;
            try
            {
                if (connNpgsql == null)
                {
                    connNpgsql = new NpgsqlConnection();
                }

                if (this.connNpgsql.State == System.Data.ConnectionState.Closed)
                {
                    this.connNpgsql.ConnectionString = ConnectionString;
                    this.connNpgsql.Open();
                }
                // One transaction, as for Oracle.
                using var tran = this.connNpgsql.BeginTransaction();

                string strTableIsmi = "tbl_myahand_dosyalar";
                string strTableIsmiI = "tbl_myahand_dosyalar_satir";

                int iMaxIDH = this.LogicalIDDondur(strTableIsmi, "id");

                int iMaxIDI = 0;
                
                // TO_TIMESTAMP keeps the time of day, which SAAT repeats as text.
                NpgsqlCommand cdH = new NpgsqlCommand("insert into " + strTableIsmi +
                    " (myahand_dosyalar_id, tarih, dosyaad, lokasyonno, kullanicino, dosyatur, refid, saat, kayit, cihazno) " +
                    "values ( " + iMaxIDH.ToString() + ", TO_TIMESTAMP('" + H.TARIH.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','yyyy-mm-dd HH24:MI:SS'), " +
                    "@dosyaad,  " + H.LOKASYONNO.ToString() + ", " + 0.ToString() + ",  " +
                    TblHareket.ConvertStrToInt(H.TIPI).ToString() + ",  " + 0.ToString() + ", '" + H.TARIH.Value.ToString("HH:mm:ss") + "',  " + 1.ToString() +
                    ", @cihazno )", this.connNpgsql);
                // Npgsql matches these names, given without @, to the @dosyaad and @cihazno
                // placeholders in the text.
                cdH.Parameters.AddWithValue("dosyaad", H.ACIKLAMA.Length > 30 ? H.ACIKLAMA.Substring(0, 30) : H.ACIKLAMA);
                cdH.Parameters.AddWithValue("cihazno", H.CIHAZNO ?? "");
                cdH.ExecuteNonQuery();

                foreach (TblHareket_Item item in I)
                {
                    // Lines keep the default key-column text for the counter lookup, while the
                    // header above passes "id".
                    iMaxIDI = LogicalIDDondur(strTableIsmiI);
                    NpgsqlCommand cdI = new NpgsqlCommand("insert into " + strTableIsmiI + " (id, myahand_dosyalar_id, barkod, miktar) values (" +
                     iMaxIDI.ToString() + ", " + iMaxIDH.ToString() + ", @barkod, " + item.MIKTAR.ToString().Replace(",", ".") + ")", this.connNpgsql);
                    cdI.Parameters.AddWithValue("barkod", item.BARKOD ?? "");
                    cdI.ExecuteNonQuery();
                }
                tran.Commit();
                blnOK = true;
            }
            catch (Exception ex)
            {
                DisplayAlert(appLanguage.Shared_AppName, "Error:\n" + ex.Message, appLanguage.Shared_OK);
                blnOK = false;
            }
            return blnOK;

        }

        /// <summary>
        /// Sends one header and its lines to the integration service in a single request, with
        /// every Id set to 0 and Statu to 0. Success means CreateMobileFile returned a non-null
        /// result. Unlike the database writers, it does not cut FileName to 30 characters and draws
        /// no counter IDs. Errors are shown with an awaited alert and give false.
        /// </summary>
        private async Task<bool> DraveVanKaydet(TblHareket H, List<TblHareket_Item> I)
        {
            bool blnOK = false;
            try
            {
                DraveVanIntegration.Models.RequestModels.MobileFileRequestModel mfrm = new DraveVanIntegration.Models.RequestModels.MobileFileRequestModel()
                {
                    Id = 0,
                    Date = H.TARIH.Value,
                    FileName = H.ACIKLAMA,
                    MagazaNo = H.LOKASYONNO,
                    Type = TblHareket.ConvertStrToInt(H.TIPI),
                    Statu = 0,
                    MobileFileDetails = new List<DraveVanIntegration.Models.RequestModels.MobileFileDetailRequestModel>()
                };

                foreach (var item in I)
                {
                    DraveVanIntegration.Models.RequestModels.MobileFileDetailRequestModel mfdrm = new DraveVanIntegration.Models.RequestModels.MobileFileDetailRequestModel()
                    {
                        Id = 0,
                        MobileFileId = 0,
                        Barcode = item.BARKOD,
                        Quantity = Convert.ToDecimal(item.MIKTAR)
                    };
                    mfrm.MobileFileDetails.Add(mfdrm);
                }

                var result = await App.integrationService.CreateMobileFile(mfrm);
                // A null result counts as failure, so the handlers leave the header unsent.
                blnOK = (result != null);
                
            }
            catch (Exception ex)
            {
                await DisplayAlert(appLanguage.Shared_AppName, "Error:\n" + ex.Message, appLanguage.Shared_OK);
                blnOK = false;
            }
            return blnOK;

        }

        /// <summary>
        /// After confirmation, sends every unsent header, each one written and marked on its own. A
        /// failing file shows its error, and the loop moves on to the next. The "Successful.."
        /// alert comes after the loop whatever each file's result was, and then the list reloads.
        /// </summary>
        private async void BtnAktar_Clicked(object sender, EventArgs e)
        {
            IsBusy = true;
            try
            {
                if (await DisplayAlert(appLanguage.Shared_AppName, appLanguage.Settings_TransferToDrabedor_TransferQuestion, appLanguage.Shared_Yes, appLanguage.Shared_No))
                {
                    try
                    {
                            using ( var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading(""))
                        {
                                dialog.Title = appLanguage.Shared_Loading;
                                await Task.Delay(200);

                                SqliteHareket tHareket = new SqliteHareket();
                                SqliteHareket_Item tHareketI = new SqliteHareket_Item();
                                List<TblHareket> lHareket = await tHareket.GetAllModelListAsync("SELECT * FROM TBL_HAREKET WHERE AKTARILDI = 0 ORDER BY TARIH");
                            
                               foreach (var item in lHareket)
                               {
                                   // Lines are matched to the header by DOSYAID. An empty list
                                   // still sends the header alone.
                                   List<TblHareket_Item> lHareketItem = await tHareketI.GetAllModelListAsync("SELECT * FROM TBL_HAREKETITEM WHERE DOSYAID = " + item.DOSYAID);

                                   if (lHareketItem != null)
                                   {

                                    if (IsVal(connTip) == 0)
                                    {
                                        // The writer commits or rolls back on the server before
                                        // the local flag is touched. AKTARILDI is therefore set
                                        // only for files the server accepted.
                                        bool blnOK = this.OracleKaydet(item, lHareketItem);
                                        if (blnOK)
                                        {
                                            item.AKTARILDI = true;
                                            // A return of 0 from SaveModelAsync means the local
                                            // row was not updated. The alert then reports that the
                                            // file, already written to the server, could not be
                                            // marked as transferred.
                                            if (await tHareket.SaveModelAsync(item) == 0)
                                            {
                                                await DisplayAlert(appLanguage.Shared_AppName, item.ACIKLAMA + " dosya aktarıldı olarak işaretlenemedi!!", appLanguage.Shared_OK);
                                            }
                                        }
                                    }
                                    else if (IsVal(connTip) == 1)
                                    {
                                        bool blnOK = this.MsSqlKaydet(item, lHareketItem);
                                        if (blnOK)
                                        {
                                            item.AKTARILDI = true;
                                            if (await tHareket.SaveModelAsync(item) == 0)
                                            {
                                                await DisplayAlert(appLanguage.Shared_AppName, item.ACIKLAMA + " dosya aktarıldı olarak işaretlenemedi!!", appLanguage.Shared_OK);
                                            }
                                        }
                                    }
                                    else if (IsVal(connTip) == 3)
                                    {
                                        bool blnOK = this.NpgSqlKaydet(item, lHareketItem);
                                        if (blnOK)
                                        {
                                            item.AKTARILDI = true;
                                            if (await tHareket.SaveModelAsync(item) == 0)
                                            {
                                                await DisplayAlert(appLanguage.Shared_AppName, item.ACIKLAMA + " dosya aktarıldı olarak işaretlenemedi!!", appLanguage.Shared_OK);
                                            }
                                        }
                                    }
                                    else if (IsVal(connTip) == 2)
                                    {
                                        // Only the integration path is awaited. The database
                                        // writers are synchronous and run on this thread.
                                        bool blnOK = await this.DraveVanKaydet(item, lHareketItem);
                                        if (blnOK)
                                        {
                                            item.AKTARILDI = true;
                                            if (await tHareket.SaveModelAsync(item) == 0)
                                            {
                                                await DisplayAlert(appLanguage.Shared_AppName, item.ACIKLAMA + " dosya aktarıldı olarak işaretlenemedi!!", appLanguage.Shared_OK);
                                            }
                                        }
                                    }

                                }
                               }

                            // Shown after the loop even when some files failed or no branch
                            // matched connTip.
                            await DisplayAlert(appLanguage.Shared_AppName, "Successful..", appLanguage.Shared_OK);
                            // Reloads the list so that the headers marked just now drop out.
                            this.Bekleyenler();
                        }

                    }
                    catch (Exception ex)
                    {
                        await DisplayAlert(appLanguage.Shared_AppName, "Error: \n" + ex.Message, appLanguage.Shared_OK);
                    }
                }
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Sends only the header whose context-menu item was tapped, after confirmation. It uses
        /// the same per-type dispatch and marking as BtnAktar_Clicked.
        /// </summary>
        private async void BtnItemAktar_Clicked(object sender, EventArgs e)
        {
            IsBusy = true;
            try
            {
                if (await DisplayAlert(appLanguage.Shared_AppName, appLanguage.Settings_TransferToDrabedor_SelectedItemTransferQuestion, appLanguage.Shared_Yes, appLanguage.Shared_No))
                {
                    try
                    {
                        
                        // A sender that is not a MenuItem makes the cast throw, and the catch
                        // below shows that error. The early returns for null still pass through
                        // the finally, which clears IsBusy.
                        MenuItem syraVan = (MenuItem)sender;
                        if (syraVan == null) { return; }

                        // The menu item's BindingContext is the list row it belongs to. A row that
                        // is not a TblHareket ends the handler quietly.
                        TblHareket itmSelected = syraVan.BindingContext as TblHareket;
                        if (itmSelected == null) { return; }

                            using ( var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading(""))
                        {
                                dialog.Title = appLanguage.Shared_Loading;
                                await Task.Delay(200);

                                SqliteHareket tHareket = new SqliteHareket();
                                SqliteHareket_Item tHareketI = new SqliteHareket_Item();
                                // The header is read again with AKTARILDI = 0. If it was sent
                                // after the list was filled, no header comes back and nothing is
                                // sent, though the success alert still appears.
                                List<TblHareket> lHareket = await tHareket.GetAllModelListAsync("SELECT * FROM TBL_HAREKET WHERE DOSYAID = " + itmSelected.DOSYAID + " AND AKTARILDI = 0 ORDER BY TARIH");
                                
                                foreach (var item in lHareket)
                                {

                                    List<TblHareket_Item> lHareketItem = await tHareketI.GetAllModelListAsync("SELECT * FROM TBL_HAREKETITEM WHERE DOSYAID = " + item.DOSYAID);
                                

                                    if (lHareketItem != null)
                                    {
                                        if (IsVal(connTip) == 0)
                                        {
                                            bool blnOK = this.OracleKaydet(item, lHareketItem);
                                            if (blnOK)
                                            {
                                                item.AKTARILDI = true;
                                                if (await tHareket.SaveModelAsync(item) == 0)
                                                {
                                                    await DisplayAlert(appLanguage.Shared_AppName, item.ACIKLAMA + " dosya aktarıldı olarak işaretlenemedi!!", appLanguage.Shared_OK);
                                                }
                                            }
                                        }
                                        else if (IsVal(connTip) == 1)
                                        {
                                            bool blnOK = this.MsSqlKaydet(item, lHareketItem);
                                            if (blnOK)
                                            {
                                                item.AKTARILDI = true;
                                                if (await tHareket.SaveModelAsync(item) == 0)
                                                {
                                                    await DisplayAlert(appLanguage.Shared_AppName, item.ACIKLAMA + " dosya aktarıldı olarak işaretlenemedi!!", appLanguage.Shared_OK);
                                                }
                                            }
                                        }
                                        else if (IsVal(connTip) == 3)
                                        {
                                            bool blnOK = this.NpgSqlKaydet(item, lHareketItem);
                                            if (blnOK)
                                            {
                                                item.AKTARILDI = true;
                                                if (await tHareket.SaveModelAsync(item) == 0)
                                                {
                                                    await DisplayAlert(appLanguage.Shared_AppName, item.ACIKLAMA + " dosya aktarıldı olarak işaretlenemedi!!", appLanguage.Shared_OK);
                                                }
                                            }
                                        }
                                        else if (IsVal(connTip) == 2)
                                        {
                                            bool blnOK = await this.DraveVanKaydet(item, lHareketItem);
                                            if (blnOK)
                                            {
                                                item.AKTARILDI = true;
                                                if (await tHareket.SaveModelAsync(item) == 0)
                                                {
                                                    await DisplayAlert(appLanguage.Shared_AppName, item.ACIKLAMA + " dosya aktarıldı olarak işaretlenemedi!!", appLanguage.Shared_OK);
                                                }
                                            }
                                        }
                                    }
                                }

                            await DisplayAlert(appLanguage.Shared_AppName, "Successful..", appLanguage.Shared_OK);
                            // Reloads the list so that the sent header disappears from it.
                            this.Bekleyenler();
                        }

                    }
                    catch (Exception ex)
                    {
                        await DisplayAlert(appLanguage.Shared_AppName, "Error: \n" + ex.Message, appLanguage.Shared_OK);
                    }
                }
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Reloads the unsent list from the local store, using the same loading dialog as at
        /// start-up.
        /// </summary>
        private void btnYenile_Clicked(object sender, EventArgs e)
        {
            Bekleyenler();
        }
    }
}
