using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Npgsql;
using Oracle.ManagedDataAccess.Client;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;

namespace ZenleRo.Views
{
    /// <summary>
    /// Stock fetch page: lists the local products and opens pgStokGetirPP, which transfers through the
    /// connection settings and the ERP connections kept here.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pgStokGetir : ContentPage
    {
        private readonly IAppLanguage appLanguage;
        SqliteParametre tParam = new SqliteParametre();
        SqliteUrun tStok = new SqliteUrun();

        /// <summary>
        /// Parameter baglanti_tip: "0" Oracle, "1" MS SQL, "2" the cloud service, "3" PostgreSQL.
        /// </summary>
        public string connTip = "";
        public string ConnectionString = "";
        public string Lokasyon_No = "";

        /// <summary>
        /// ERP connections, created and opened on first use and kept for later transfers. After an
        /// error the connection is disposed and set to null, so the next transfer opens a new one.
        /// </summary>
        public OracleConnection connOra { get; set; }
        public SqlConnection connSql { get; set; }
        public NpgsqlConnection connNpgsql { get; set; }

        private void LanguageLoad()
        {
            lblTitle.Text = Title = appLanguage.PgStokGetir_Title;
            lblLoading.Text = appLanguage.PgStokGetir_LblLoading;
            txtAra.Placeholder = appLanguage.PgStokGetir_TextAra;
            btnAktar.Text = appLanguage.PgStokGetir_BtnAktar;
        }

        public pgStokGetir()
        {
            InitializeComponent();
            appLanguage = DependencyService.Get<IAppLanguage>();
            LanguageLoad();

            // Settings and list are loaded after the constructor returns, as on pgHareketGonder.
            Device.BeginInvokeOnMainThread(async () =>
            {
                connTip = (await tParam.ParamGetir(TblParametre.PRMADI_BAGLANTITIPI))?.Param_Deger ?? "";
                ConnectionString = (await tParam.ParamGetir(TblParametre.PRMADI_CONNECTION))?.Param_Deger ?? "";
                Lokasyon_No = (await tParam.ParamGetir(TblParametre.PRMADI_LOKASYONNO))?.Param_Deger ?? "";
                await Liste("");
            });
        }

        int aramaNo;

        /// <summary>
        /// Shows the local products; with a search text only those whose barcode, code or description
        /// contains it, case ignored.
        /// </summary>
        async Task Liste(string ara)
        {
            int no = ++aramaNo;
            lblLoading.IsVisible = true;
            try
            {
                var urunler = await tStok.GetAllModelListAsync();
                if (!string.IsNullOrEmpty(ara))
                {
                    urunler = urunler.Where(x => Icerir(x.BARKOD, ara) || Icerir(x.KOD, ara) || Icerir(x.ACIKLAMA, ara)).ToList();
                }
                if (no == aramaNo)
                    ViewYukle(urunler);
            }
            finally
            {
                lblLoading.IsVisible = false;
            }
        }

        static bool Icerir(string alan, string ara)
        {
            return alan != null && alan.IndexOf(ara, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        /// <summary>
        /// Shows products with their description and barcode.
        /// </summary>
        public void ViewYukle(List<TblUrun> urunler)
        {
            lstUrunler.ItemTemplate = (DataTemplate)Resources["tmpUrun"];
            lstUrunler.ItemsSource = urunler;
        }

        /// <summary>
        /// Shows changed products with their description and the notes the transfer wrote to INFO.
        /// </summary>
        public void ViewYukle(List<TblDegisenUrun> urunler)
        {
            lstUrunler.ItemTemplate = (DataTemplate)Resources["tmpDegisenUrun"];
            lstUrunler.ItemsSource = urunler;
        }

        private async void txtAra_TextChanged(object sender, TextChangedEventArgs e)
        {
            // As on the product list, a search starts at three characters and an empty box shows all.
            string ara = e.NewTextValue ?? "";
            if (ara.Length >= 3 || ara.Length == 0)
            {
                await Liste(ara);
            }
        }

        private async void BtnAktar_Clicked(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PushAsync(new pgStokGetirPP(this));
        }

        private void BtnGeri_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        /// <summary>
        /// Full transfer from the ERP of connection type 0, 1 or 3 into the local tables: products
        /// (with aktif only those with AKTIF = 1) and their barcodes, with barkodMaske the barcode
        /// masks, with birimAktar the units. A row already held locally is updated (products by URUNID
        /// and CEVKAT, barcodes by BARKOD, masks by BARKODMASKEID, units by BIRIMID), others are added.
        /// With stokSil the user is asked first whether local products and barcodes are deleted. On an
        /// error the connection is dropped and the error passed to the caller.
        /// </summary>
        public async Task TamaminiAktar(bool aktif, bool stokSil, bool barkodMaske, bool birimAktar)
        {
            DbConnection conn = Baglanti(connTip);
            if (conn == null)
                return;

            bool sil = stokSil && await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgStokGetir_Dialog_Message_ProductDeleteQuestion,
                appLanguage.PgStokGetir_Dialog_Message_ProductDeleteQuestion_Yes, appLanguage.PgStokGetir_Dialog_Message_ProductDeleteQuestion_No);

            SqliteBarkod tBarkod = new SqliteBarkod();
            int urunAdet = 0;
            int barkodAdet = 0;
            using (var dialog = UserDialogs.Instance.Loading(""))
            {
                try
                {
                    if (sil)
                    {
                        dialog.Title = appLanguage.PgStokGetir_Dialog_Message_DbClear;
                        await tStok.DeleteAllAsync();
                        await tBarkod.DeleteAllAsync();
                    }

                    string aktifUrunler = aktif ? " WHERE AKTIF = 1" : "";
                    dialog.Title = appLanguage.PgStokGetir_Dialog_Message_UrunlerAktariliyor;
                    var urunler = await Oku<TblUrun>(conn, "SELECT * FROM TBL_URUNLER" + aktifUrunler);
                    var yerelUrun = (await tStok.GetAllModelListAsync()).GroupBy(x => (x.URUNID, x.CEVKAT)).ToDictionary(g => g.Key, g => g.First().ID);
                    urunAdet = await Kaydet(dialog, appLanguage.PgStokGetir_Dialog_Message_UrunlerAktariliyor, appLanguage.PgStokGetir_Dialog_Message_UrunlerAktarildi, urunler, x =>
                    {
                        x.ID = yerelUrun.GetValueOrDefault((x.URUNID, x.CEVKAT));
                        return tStok.SaveModelAsync(x);
                    });

                    dialog.Title = appLanguage.PgStokGetir_Dialog_Message_BarkodlarAktariliyor;
                    var barkodlar = await Oku<TblBarkod>(conn, "SELECT * FROM TBL_BARKODLAR" + (aktif ? " WHERE URUNID IN (SELECT URUNID FROM TBL_URUNLER" + aktifUrunler + ")" : ""));
                    var yerelBarkod = (await tBarkod.GetAllModelListAsync()).GroupBy(x => x.BARKOD ?? "").ToDictionary(g => g.Key, g => g.First().ID);
                    barkodAdet = await Kaydet(dialog, appLanguage.PgStokGetir_Dialog_Message_BarkodlarAktariliyor, appLanguage.PgStokGetir_Dialog_Message_BarkodlarAktarildi, barkodlar, x =>
                    {
                        x.ID = yerelBarkod.GetValueOrDefault(x.BARKOD ?? "");
                        return tBarkod.SaveModelAsync(x);
                    });

                    if (barkodMaske)
                    {
                        SqliteBarkodMaske tMaske = new SqliteBarkodMaske();
                        var maskeler = await Oku<TblBarkodMaske>(conn, "SELECT * FROM TBL_BARKOD_MASKE");
                        var yerelMaske = (await tMaske.GetAllModelListAsync()).GroupBy(x => x.BARKODMASKEID).ToDictionary(g => g.Key, g => g.First().ID);
                        await Kaydet(dialog, appLanguage.PgStokGetir_Dialog_Message_BarkodMaskeleriAktariliyor, "/" + maskeler.Count, maskeler, x =>
                        {
                            x.ID = yerelMaske.GetValueOrDefault(x.BARKODMASKEID);
                            return tMaske.SaveModelAsync(x);
                        });
                    }

                    if (birimAktar)
                    {
                        SqliteBirim tBirim = new SqliteBirim();
                        var birimler = await Oku<TblBirim>(conn, "SELECT * FROM TBL_BIRIMLER");
                        var yerelBirim = (await tBirim.GetAllModelListAsync()).GroupBy(x => x.BIRIMID).ToDictionary(g => g.Key, g => g.First().ID);
                        await Kaydet(dialog, appLanguage.PgStokGetir_Dialog_Message_BirimlerAktariliyor, "/" + birimler.Count, birimler, x =>
                        {
                            x.ID = yerelBirim.GetValueOrDefault(x.BIRIMID);
                            return tBirim.SaveModelAsync(x);
                        });
                    }

                    ViewYukle(await tStok.GetAllModelListAsync());
                }
                catch
                {
                    conn.Dispose();
                    if (ReferenceEquals(conn, connOra))
                        connOra = null;
                    else if (ReferenceEquals(conn, connSql))
                        connSql = null;
                    else
                        connNpgsql = null;
                    throw;
                }
            }

            await DisplayAlert(appLanguage.Shared_AppName, urunAdet + appLanguage.PgStokGetir_Dialog_Message_UrunlerAktarildi + Environment.NewLine +
                barkodAdet + appLanguage.PgStokGetir_Dialog_Message_BarkodlarAktarildi + Environment.NewLine +
                appLanguage.PgStokGetir_Dialog_Message_UrunlerAktarildiBitti, appLanguage.Shared_OK);
            await PopupNavigation.Instance.PopAllAsync(true);
        }

        /// <summary>
        /// Saves the rows one by one and shows the running count under the title, e.g. "Transferring
        /// Products" over "25 record transferred.". Returns the number of rows saved.
        /// </summary>
        static async Task<int> Kaydet<T>(IProgressDialog dialog, string baslik, string adetMetni, List<T> satirlar, Func<T, Task<int>> kaydet)
        {
            int adet = 0;
            foreach (T satir in satirlar)
            {
                adet += await kaydet(satir);
                dialog.Title = baslik + Environment.NewLine + adet + adetMetni;
            }
            return adet;
        }

        public Task<TblUrun> GetUrun_ORC(string urunId)
        {
            return GetUrun(Baglanti("0"), ":", urunId);
        }

        public Task<TblUrun> GetUrun_MsSql(string urunId)
        {
            return GetUrun(Baglanti("1"), "@", urunId);
        }

        public Task<TblUrun> GetUrun_NPGSQL(string urunId)
        {
            return GetUrun(Baglanti("3"), "@", urunId);
        }

        /// <summary>
        /// The ERP product with this URUNID, as a new local row (ID 0); null when there is none.
        /// onEk is the provider's parameter prefix.
        /// </summary>
        async Task<TblUrun> GetUrun(DbConnection conn, string onEk, string urunId)
        {
            var urunler = await Oku<TblUrun>(conn, "SELECT * FROM TBL_URUNLER WHERE URUNID = " + onEk + "URUNID", BraviNix.clsGenel.IsLong(urunId));
            return urunler.FirstOrDefault();
        }

        /// <summary>
        /// The open connection of the connection type, created and opened on first use; null for a
        /// type without an ERP database.
        /// </summary>
        DbConnection Baglanti(string tip)
        {
            DbConnection conn;
            switch (tip)
            {
                case "0":
                    conn = connOra ??= new OracleConnection();
                    break;
                case "1":
                    conn = connSql ??= new SqlConnection();
                    break;
                case "3":
                    conn = connNpgsql ??= new NpgsqlConnection();
                    break;
                default:
                    return null;
            }

            if (conn.State == ConnectionState.Closed)
            {
                conn.ConnectionString = ConnectionString;
                conn.Open();
            }
            return conn;
        }

        /// <summary>
        /// Runs the query and fills one T per row: each column goes to the property of the same name
        /// (upper case), except ID, which stays 0 for the local key. NULL leaves the property's initial
        /// value. A given urunId is bound to the parameter URUNID.
        /// </summary>
        static async Task<List<T>> Oku<T>(DbConnection conn, string sql, long? urunId = null) where T : new()
        {
            var liste = new List<T>();
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                if (urunId != null)
                {
                    DbParameter prm = cmd.CreateParameter();
                    prm.ParameterName = "URUNID";
                    prm.Value = urunId.Value;
                    cmd.Parameters.Add(prm);
                }

                using (DbDataReader dr = await cmd.ExecuteReaderAsync())
                {
                    while (await dr.ReadAsync())
                    {
                        T satir = new T();
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            var p = typeof(T).GetProperty(dr.GetName(i).ToUpperInvariant());
                            if (p == null || p.Name == "ID" || dr.IsDBNull(i))
                                continue;
                            p.SetValue(satir, Convert.ChangeType(dr.GetValue(i), p.PropertyType, CultureInfo.InvariantCulture));
                        }
                        liste.Add(satir);
                    }
                }
            }
            return liste;
        }
    }
}
