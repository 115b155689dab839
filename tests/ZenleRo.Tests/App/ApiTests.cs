using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ElsaTix.DraveVanIntegration.Models.RequestModels;
using ElsaTix.DraveVanIntegration.Services;
using Xamarin.Forms;
using Xunit;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    /// <summary>Connection settings, stock fetch and movement upload against the DraveVan API stand-in.</summary>
    public class ApiTests : AppTest
    {
        const string Credentials = "ClientId#" + ApiServer.ClientId + ";ClientSecret#" + ApiServer.ClientSecret + ";";

        /// <summary>Stores the connection settings; with restart the app starts again and reads them (token asked for at start).</summary>
        async Task Settings(string tip, string connection, bool restart = true)
        {
            if (Phone == null)
                Start();
            await SetParam(TblParametre.PRMADI_BAGLANTITIPI, tip);
            await SetParam(TblParametre.PRMADI_CONNECTION, connection);
            await SetParam(TblParametre.PRMADI_LOKASYONNO, "1");
            if (restart)
                Start();
        }

        int dakika;

        /// <summary>A file made through the repositories, each a minute after the one before (the list is ordered by TARIH).</summary>
        async Task<TblHareket> Dosya(string ad, bool aktarildi, params double[] miktarlar)
        {
            var f = new TblHareket { TIPI = ad.Substring(0, 2), ACIKLAMA = ad, LOKASYONNO = 1, CIHAZNO = "5e1f", TARIH = new DateTime(2024, 3, 5, 14, 30, 0).AddMinutes(dakika++), AKTARILDI = aktarildi };
            await new SqliteHareket().SaveModelAsync(f);
            for (int i = 0; i < miktarlar.Length; i++)
                await new SqliteHareket_Item().SaveModelAsync(new TblHareket_Item { DOSYAID = f.DOSYAID, BARKOD = "869000000001" + i, MIKTAR = miktarlar[i] });
            return f;
        }

        static async Task<string[]> Unsent() =>
            (await new SqliteHareket().GetAllModelListAsync("SELECT * FROM TBL_HAREKET WHERE AKTARILDI = 0")).Select(f => f.ACIKLAMA).ToArray();

        /// <summary>The connection page opens empty over an ERP setting, its test shows the server's refusal or success, Save stores the credentials with connection type 2, they load again and a stock fetch uses them in the same session.</summary>
        [Fact]
        public async Task ConnectionSettingsTestAndSave()
        {
            using var api = new ApiServer(Home);
            await Settings("3", "Host=127.0.0.1;Username=erp;Password=erp;Database=erp", false);
            Show(new pgParametre());
            var screen = Do("click btnConnection");
            Assert.IsType<pgParam_Connection>(Phone.Top);
            Assert.Contains("textClientId Entry: \"\"", screen);
            Do("set textClientId " + ApiServer.ClientId);
            Do("set textClientSecret wrong");
            Assert.Contains("\"Connection failed.\\nInvalid client id or client secret.\"", Do("click btnTest"));
            Do("answer Tamam");
            Do("set textClientSecret " + ApiServer.ClientSecret);
            Assert.Contains("\"API Connection\" \"Successful\"", Do("click btnTest"));
            Do("answer Tamam");
            Assert.Contains("API connection successful.", Do("click btnKaydet"));
            Do("answer Tamam");
            var prm = new SqliteParametre();
            Assert.Equal(Credentials, (await prm.ParamGetir(TblParametre.PRMADI_CONNECTION)).Param_Deger);
            Assert.Equal("2", (await prm.ParamGetir(TblParametre.PRMADI_BAGLANTITIPI)).Param_Deger);
            Do("click btnBack");
            Assert.Contains("textClientSecret Entry: \"" + ApiServer.ClientSecret + "\"", Do("click btnConnection"));

            Show(new MainPage());
            foreach (var command in new[] { "click btnMenu", "click btnMI_StokGetir", "click btnAktar", "toggle switchTum on", "click btnAktar" })
                Do(command);
            Assert.Contains("lstUrunler ListView: 3 rows", Do("answer Tamam"));
        }

        /// <summary>From the menu, "All" with connection type 2 brings the store's items into TBL_URUNLER (a known barcode updated, not doubled) and lists them.</summary>
        [Fact]
        public async Task StockFetchFromApi()
        {
            using var api = new ApiServer(Home);
            await Settings("2", Credentials);
            await new SqliteUrun().SaveModelAsync(new TblUrun { BARKOD = "8690000000028", KOD = "E1", ACIKLAMA = "ESKI EKMEK", SFIYAT = 10, BIRIM = "adet" });
            Show(new MainPage());
            Do("click btnMenu");
            Do("click btnMI_StokGetir");
            Do("click btnAktar");
            Do("toggle switchTum on");
            Assert.Contains("Aktarım Tamamlandı", Do("click btnAktar"));
            var screen = Do("answer Tamam");
            Assert.IsType<pgStokGetir>(Phone.Top);
            Assert.Contains("lstUrunler ListView: 3 rows", screen);
            Assert.Contains("BEYAZ PEYNIR | 2700000000019", screen);

            var urunler = (await new SqliteUrun().GetAllModelListAsync()).OrderBy(u => u.BARKOD).ToList();
            Assert.Equal(new[] { "2700000000019", "8690000000011", "8690000000028" }, urunler.Select(u => u.BARKOD));
            Assert.Equal(new[] { "BEYAZ PEYNIR|289.9|2|1", "SU 0,5 LT|7.5|1|1", "EKMEK|12|1|0" },
                urunler.Select(u => FormattableString.Invariant($"{u.ACIKLAMA}|{u.SFIYAT}|{u.BIRIM}|{u.LOKASYONNO}")));
        }

        /// <summary>Pending files go to the API with their lines (one by its row action, the rest with Send), are marked sent and leave the list; a sent file is not sent again.</summary>
        [Fact]
        public async Task SendMovementsToApi()
        {
            using var api = new ApiServer(Home);
            await Settings("2", Credentials);
            await Dosya("MKGIRIS", false, 2.5, 1);
            await Dosya("SMSAYIM", false, 4);
            await Dosya("USSEVK", true, 7);
            Show(new MainPage());
            Do("click btnMenu");
            Assert.Contains("lstUrunler ListView: 2 rows", Do("click btnMI_HareketGonder"));
            Do("click lstUrunler[1].Aktar");
            Assert.Contains("Successful..", Do("answer yes"));
            Assert.Contains("lstUrunler ListView: 1 rows", Do("answer Tamam"));
            Do("click btnAktar");
            Assert.Contains("Successful..", Do("answer yes"));
            Assert.Contains("lstUrunler ListView: 0 rows", Do("answer Tamam"));
            Assert.Empty(await Unsent());

            var files = await api.MobileFiles();
            Assert.Equal(new[] { "SMSAYIM|3|1|2024-03-05T14:31:00|8690000000010:4", "MKGIRIS|1|1|2024-03-05T14:30:00|8690000000010:2.5,8690000000011:1" },
                files.Select(f => FormattableString.Invariant($"{f["fileName"]}|{f["type"]}|{f["magazaNo"]}|{f["date"]:yyyy-MM-ddTHH:mm:ss}|")
                    + string.Join(",", f["mobileFileDetails"].Select(d => FormattableString.Invariant($"{d["barcode"]}:{(decimal)d["quantity"]}")))));
        }

        /// <summary>An expired token is refused, then renewed by IsTokenValid, after which the calls work again.</summary>
        [Fact]
        public async Task ExpiredTokenIsRenewed()
        {
            using var api = new ApiServer(Home, tokenSeconds: 1);
            await Settings("2", Credentials);
            var first = Application.Current.Properties["token"];
            await Task.Delay(1500);
            Assert.Equal("Token expired.", (await Assert.ThrowsAsync<HttpRequestException>(() => global::ZenleRo.App.integrationService.GetItemList("1"))).Message);
            Assert.True(await global::ZenleRo.App.integrationService.IsTokenValid(global::ZenleRo.App.getTokenRequestModel));
            Assert.NotEqual(first, Application.Current.Properties["token"]);
            Assert.Equal(3, (await global::ZenleRo.App.integrationService.GetItemList("1")).Count);
        }

        /// <summary>Refused credentials store no token and calls fail with the server's message; with the server gone the token test fails with a message, the stock fetch reports the failure and a file sent stays unsent.</summary>
        [Fact]
        public async Task RefusedAndUnreachable()
        {
            var service = new IntegrationService();
            using (var api = new ApiServer(Home))
            {
                await Settings("2", Credentials);
                Application.Current.Properties.Remove("token");
                Assert.False(await service.IsTokenValid(new GetTokenRequestModel { ClientId = ApiServer.ClientId, ClientSecret = "wrong" }));
                Assert.False(Application.Current.Properties.ContainsKey("token"));
                Assert.Equal("Bearer token missing.", (await Assert.ThrowsAsync<HttpRequestException>(() => service.GetItemList("1"))).Message);
                Assert.True(await service.IsTokenValid(global::ZenleRo.App.getTokenRequestModel));
            }

            var result = await service.GetToken(global::ZenleRo.App.getTokenRequestModel, true);
            Assert.False(result.Success);
            Assert.Contains("refused", result.Message);
            Assert.False(await service.IsTokenValid(global::ZenleRo.App.getTokenRequestModel));

            Show(new pgStokGetir());
            Do("click btnAktar");
            Do("toggle switchTum on");
            Assert.Contains("\"Hata meydana geldi!!\\nConnection failed.\"", Do("click btnAktar"));
            Assert.DoesNotContain("Aktarım Tamamlandı", Do("answer Tamam"));
            Do("click btnClose");

            await Dosya("MKGIRIS", false, 1);
            Show(new pgHareketGonder());
            Do("click btnAktar");
            Assert.Contains("\"Error:\\nConnection refused", Do("answer yes"));
            Do("answer Tamam");
            Do("answer Tamam");
            Assert.Equal(new[] { "MKGIRIS" }, await Unsent());
        }
    }
}
