/*
 * Drives the app's ERP paths end to end: stock fetch, movement upload and barcode sync, with
 * connection type "3" for PostgreSQL, "0" for Oracle and "1" for MS SQL. Each test stores the
 * connection settings through SetParam, seeds local SQLite rows, then works the pages with phone
 * commands and checks screen text, the local tables and, for PostgreSQL, the server's own tables
 * read through Npgsql. Erp runs a script that resets the sample data, so every PostgreSQL test
 * starts from the same server rows. The Oracle and MS SQL tests point at a port from ClosedPort,
 * so each of their connections fails.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Npgsql;
using Xamarin.Forms;
using Xunit;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    /// <summary>Stock fetch, movement upload and barcode sync against the ERP: PostgreSQL (stubs/erp) for real, Oracle and MS SQL on a closed port.</summary>
    public class ErpTests : AppTest
    {
        /// <summary>
        /// Climbs from the given folder through its parents until one holds ZenleRo.sln; returns
        /// null when the root is passed without finding it.
        /// </summary>
        static DirectoryInfo Up(string from)
        {
            var dir = new DirectoryInfo(from);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "ZenleRo.sln")))
                dir = dir.Parent;
            return dir;
        }

        /// <summary>Runs stubs/erp/start.sh, which resets the sample data, and returns its connection string.</summary>
        static string Erp([CallerFilePath] string source = "")
        {
            // A build outside the checkout (--artifacts-path) is found from this file instead.
            var dir = Up(AppContext.BaseDirectory) ?? Up(Path.GetDirectoryName(source));
            // The script's standard output, trimmed, is taken as the connection string; it is read
            // to the end before WaitForExit so a full output pipe cannot stall the script.
            var start = new ProcessStartInfo("sh", Path.Combine(dir.FullName, "stubs", "erp", "start.sh")) { RedirectStandardOutput = true };
            using var p = Process.Start(start);
            var connection = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            // A failed script stops the test here, before its output is used as a connection
            // string.
            Assert.Equal(0, p.ExitCode);
            return connection;
        }

        /// <summary>A loopback port nothing listens on.</summary>
        static int ClosedPort()
        {
            // Port 0 lets the system pick a free loopback port; stopping the listener right after
            // leaves that port with nothing listening on it.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts the app and stores the connection settings.</summary>
        async Task Settings(string tip, string connection)
        {
            // No restart follows, unlike the API tests: the values go into the running app's
            // parameter table and the pages act on what is stored there.
            if (Phone == null)
                Start();
            await SetParam(TblParametre.PRMADI_BAGLANTITIPI, tip);
            await SetParam(TblParametre.PRMADI_CONNECTION, connection);
            await SetParam(TblParametre.PRMADI_LOKASYONNO, "1");
        }

        /// <summary>
        /// Every product saved this way gets the code "U" plus its id, a price of 30 and unit
        /// "adet"; only id, description and barcode vary.
        /// </summary>
        static Task<int> Urun(long urunId, string aciklama, string barkod) =>
            new SqliteUrun().SaveModelAsync(new TblUrun { URUNID = urunId, KOD = "U" + urunId, ACIKLAMA = aciklama, BARKOD = barkod, SFIYAT = 30, CEVKAT = 1, BIRIM = "adet" });

        /// <summary>
        /// Each file gets its TIPI from the first two letters of its name ("MK-A" gives "MK"), the
        /// same date and time, and two lines: 2.5 of 8690000000012 and 1 of 8690000000029.
        /// </summary>
        static async Task<List<TblHareket>> Dosyalar(params string[] adlar)
        {
            var files = new List<TblHareket>();
            foreach (var ad in adlar)
            {
                var f = new TblHareket { TIPI = ad.Substring(0, 2), ACIKLAMA = ad, LOKASYONNO = 1, CIHAZNO = "5e1f", TARIH = new DateTime(2024, 3, 5, 14, 30, 0) };
                await new SqliteHareket().SaveModelAsync(f);
                // The lines are saved after the file and take its DOSYAID.
                await new SqliteHareket_Item().SaveModelAsync(new TblHareket_Item { DOSYAID = f.DOSYAID, BARKOD = "8690000000012", MIKTAR = 2.5 });
                await new SqliteHareket_Item().SaveModelAsync(new TblHareket_Item { DOSYAID = f.DOSYAID, BARKOD = "8690000000029", MIKTAR = 1 });
                files.Add(f);
            }
            return files;
        }

        /// <summary>
        /// Names of the files still marked unsent (AKTARILDI = 0), in the order the query returns
        /// them.
        /// </summary>
        static async Task<List<string>> Unsent() =>
            (await new SqliteHareket().GetAllModelListAsync("SELECT * FROM TBL_HAREKET WHERE AKTARILDI = 0")).Select(f => f.ACIKLAMA).ToList();

        /// <summary>
        /// Each row becomes its fields joined by "|" in invariant culture, so a row (1, "US-B", 2)
        /// reads "1|US-B|2"; statements with "returning" are run through it too, their rows
        /// ignored.
        /// </summary>
        static List<string> Rows(string connection, string sql)
        {
            using var c = new NpgsqlConnection(connection);
            c.Open();
            using var r = new NpgsqlCommand(sql, c).ExecuteReader();
            var rows = new List<string>();
            while (r.Read())
                rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture))));
            return rows;
        }

        /// <summary>From the menu, a full transfer from PostgreSQL that clears first brings the active products with their barcodes, masks and units and lists them.</summary>
        [Fact]
        public async Task FullTransferFromPostgreSql()
        {
            // The local product 9999 is saved only to show that clearing removes it.
            await Settings("3", Erp());
            await Urun(9999, "YEREL ÜRÜN", "2999999");
            Show(new MainPage());
            Do("click btnMenu");
            Do("click btnMI_StokGetir");
            Do("click btnAktar");
            // Turning "all" on also turns the clearing switch on, so the next Aktar asks before
            // deleting.
            Assert.Contains("switchStokSil Switch: on", Do("toggle switchTum on"));
            Assert.Contains("Ürünler Silinecek ve Aktarılacak", Do("click btnAktar"));
            Assert.Contains("\"6 kayıt aktarıldı.\\n8 ek barkod aktarıldı.", Do("answer Sil ve Devam Et"));
            var screen = Do("answer Tamam");
            Assert.IsType<pgStokGetir>(Phone.Top);
            Assert.Contains("lstUrunler ListView: 6 rows", screen);
            Assert.Contains("BEYAZ PEYNİR | 2712345", screen);

            var urunler = await new SqliteUrun().GetAllModelListAsync();
            // Product 1005 is not among them, and 9999 was cleared; the next test, with
            // switchAktif off, brings 8 products, passive ones included.
            Assert.Equal(new long[] { 1001, 1002, 1003, 1004, 1006, 1007 }, urunler.Select(u => u.URUNID).OrderBy(x => x));
            Assert.Equal(250, urunler.Single(u => u.URUNID == 1003).SFIYAT);
            Assert.Equal(8, (await new SqliteBarkod().GetAllModelListAsync()).Count);
            Assert.Equal(new[] { "27", "28" }, (await new SqliteBarkodMaske().GetAllModelListAsync()).Select(m => m.FLAG).OrderBy(x => x));
            Assert.Equal(4, (await new SqliteBirim().GetAllModelListAsync()).Count);
        }

        /// <summary>Without clearing, local products stay and ERP rows update theirs by key; all products (passive too) come without masks and units when those are off.</summary>
        [Fact]
        public async Task FullTransferWithoutClearing()
        {
            await Settings("3", Erp());
            await Urun(9999, "YEREL ÜRÜN", "2999999");
            await Urun(1001, "ESKİ SÜT", "8690000000012");
            Show(new pgStokGetir());
            Do("click btnAktar");
            Do("toggle switchTum on");
            // With these off, passive products come too and no masks or units are written.
            foreach (var name in new[] { "switchAktif", "switchBarkodMaske", "switchBirimAktar" })
                Do("toggle " + name + " off");
            Do("click btnAktar");
            // 8 ERP products plus the local 9999 make the 9 rows; 1001 is overwritten by the ERP
            // row, not doubled.
            Assert.Contains("\"8 kayıt aktarıldı.\\n10 ek barkod aktarıldı.", Do("answer Silmeden Devam Et"));
            Assert.Contains("lstUrunler ListView: 9 rows", Do("answer Tamam"));

            var urunler = await new SqliteUrun().GetAllModelListAsync();
            Assert.Equal(9, urunler.Count);
            Assert.Equal("YEREL ÜRÜN", urunler.Single(u => u.URUNID == 9999).ACIKLAMA);
            Assert.Equal(("SÜT 1 LT", 32.5), urunler.Where(u => u.URUNID == 1001).Select(u => (u.ACIKLAMA, u.SFIYAT)).Single());
            Assert.Empty(await new SqliteBarkodMaske().GetAllModelListAsync());
            Assert.Empty(await new SqliteBirim().GetAllModelListAsync());
        }

        /// <summary>Changed products in a date range from PostgreSQL, under Turkish and English cultures: changes applied with INFO notes, a product missing locally fetched (GetUrun_NPGSQL), the price view listing only price changes, the start time counted.</summary>
        [Fact]
        public async Task ChangedProductsInDateRange()
        {
            // The culture is changed per run below and restored in finally so later tests see the
            // one they started with.
            var culture = CultureInfo.CurrentCulture;
            try
            {
                await Settings("3", Erp());
                await Urun(1001, "ESKİ SÜT", "8690000000012");
                Show(new pgStokGetir());
                // The list is found once; its ItemsSource is read after every run to see what that
                // run listed.
                var list = Find<ListView>("lstUrunler");
                // Turkish with the price view off, then English with it on; with it on, 1002 drops
                // out of the rows because its entry carries no price change.
                foreach (var (name, fiyat) in new[] { ("tr-TR", "off"), ("en-US", "on") })
                {
                    CultureInfo.CurrentCulture = new CultureInfo(name);
                    Do("click btnAktar");
                    Do("toggle switchFiyat " + fiyat);
                    Do("date dtpStart 2024-03-01");
                    Do("date dtpEnd 2024-03-31");
                    Assert.Contains("Aktarım Tamamlandı", Do("click btnAktar"));
                    Do("answer Tamam");
                    var rows = ((List<TblDegisenUrun>)list.ItemsSource).ToDictionary(r => r.URUNID, r => r.INFO);
                    // 1001 and 1003 changed on the server; 1002 has no local product and is
                    // fetched whole.
                    Assert.Equal(fiyat == "off" ? new[] { 1001, 1002, 1003 } : new[] { 1001, 1003 }, rows.Keys);
                    Assert.Equal("• Ürün FIYAT (1) bilgisi değişti." + Environment.NewLine, rows[1003]);
                    if (fiyat == "off")
                    {
                        Assert.Equal("• Ürün ACIKLAMA bilgisi değişti." + Environment.NewLine + "• Ürün FIYAT (1) bilgisi değişti." + Environment.NewLine, rows[1001]);
                        // The fetched product 1002 has an empty INFO: nothing was compared, so no
                        // change is noted.
                        Assert.Equal("", rows[1002]);
                    }
                }
                // The start time counts: 1001 changed on 5 March at 14:30.
                Do("click btnAktar");
                Do("date dtpStart 2024-03-05");
                Do("date timeStart 15:00");
                Do("date dtpEnd 2024-03-31");
                Do("click btnAktar");
                Do("answer Tamam");
                // 1001 is left out because its change at 14:30 falls before the 15:00 start; 1002
                // and 1003 still fall in the range.
                Assert.Equal(new[] { 1002, 1003 }, ((List<TblDegisenUrun>)list.ItemsSource).Select(r => r.URUNID));

                var urunler = await new SqliteUrun().GetAllModelListAsync();
                // 1002, missing before, now exists locally because the date-range fetch brought it
                // in.
                Assert.Equal(new long[] { 1001, 1002, 1003 }, urunler.Select(u => u.URUNID));
                Assert.Equal(("SÜT 1 LT", 32.5), (urunler[0].ACIKLAMA, urunler[0].SFIYAT));
                Assert.Equal(("BEYAZ PEYNİR", "2712345", 250.0), (urunler[2].ACIKLAMA, urunler[2].BARKOD, urunler[2].SFIYAT));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>Pending files go to PostgreSQL with ids from the _ref counters and their time of day, one through its row's action, then all; each is marked sent. A file whose line counter fails leaves nothing on the server and stays unsent.</summary>
        [Fact]
        public async Task SendMovementsToPostgreSql()
        {
            // The connection string is kept to read the server's tables after the sends.
            var connection = Erp();
            await Settings("3", connection);
            await Dosyalar("MK-A", "US-B", "SM-C");
            Show(new MainPage());
            Do("click btnMenu");
            Assert.Contains("lstUrunler ListView: 3 rows", Do("click btnMI_HareketGonder"));
            // Without the line counter's row, a file is refused whole: nothing reaches the server.
            Rows(connection, "delete from tbl_myahand_dosyalar_satir_ref returning id");
            // The second row is US-B, which is why it receives file id 1 below: ids follow the
            // order of sending, not of creation.
            Do("click lstUrunler[1].Aktar");
            Assert.Contains("\"Error:\\nObject reference not set", Do("answer yes"));
            for (int i = 0; i < 3; i++) // the counter's error, the file's error, "Successful.."
                Do("answer Tamam");
            Assert.Empty(Rows(connection, "select * from tbl_myahand_dosyalar"));
            Assert.Equal(new[] { "MK-A", "US-B", "SM-C" }, await Unsent());
            // The counter row comes back with 0 as its last value, so the first line sent gets id
            // 1.
            Rows(connection, "insert into tbl_myahand_dosyalar_satir_ref values (1, 0) returning id");
            Do("click lstUrunler[1].Aktar");
            Assert.Contains("Successful..", Do("answer yes"));
            Assert.Equal(new[] { "MK-A", "SM-C" }, await Unsent());
            Do("answer Tamam");
            Do("click btnAktar");
            Assert.Contains("Successful..", Do("answer yes"));
            Assert.Contains("lstUrunler ListView: 0 rows", Do("answer Tamam"));
            Assert.Empty(await Unsent());

            // Ids run 1 to 3 in send order (US-B, MK-A, SM-C); dosyatur maps MK to 1, US to 2 and
            // SM to 3, and the time of day is kept.
            Assert.Equal(new[] { "1|US-B|2|5e1f|2024-03-05 14:30", "2|MK-A|1|5e1f|2024-03-05 14:30", "3|SM-C|3|5e1f|2024-03-05 14:30" },
                Rows(connection, "select myahand_dosyalar_id, dosyaad, dosyatur, cihazno, to_char(tarih, 'YYYY-MM-DD HH24:MI') from tbl_myahand_dosyalar order by 1"));
            // Two lines per file give ids 1 to 6; each line points at its file's id and its
            // quantity shows three decimals.
            Assert.Equal(new[] { "1|1|8690000000012|2.500", "2|1|8690000000029|1.000", "3|2|8690000000012|2.500", "4|2|8690000000029|1.000", "5|3|8690000000012|2.500", "6|3|8690000000029|1.000" },
                Rows(connection, "select id, myahand_dosyalar_id, barkod, miktar from tbl_myahand_dosyalar_satir order by 1"));
            // The file counter ends at 3, not 4, so the refused attempt used up no file id; the
            // line counter ends at 6 after starting again from 0.
            Assert.Equal(new[] { "3|6" }, Rows(connection, "select (select sonsiraref from tbl_myahand_dosyalar_ref), (select sonsiraref from tbl_myahand_dosyalar_satir_ref)"));
        }

        /// <summary>A wrong PostgreSQL connection string is reported on the date-range fetch (not followed by "Aktarım Tamamlandı"), the full transfer and the send; nothing local changes.</summary>
        [Fact]
        public async Task WrongPostgreSqlConnectionIsReported()
        {
            // Only the password is wrong, so the server is reached and the error is PostgreSQL's
            // authentication failure 28P01.
            await Settings("3", Erp().Replace("Password=erp", "Password=wrong"));
            await Urun(1001, "ESKİ SÜT", "8690000000012");
            await Dosyalar("MK-A");
            Show(new pgStokGetir());
            Do("click btnAktar");
            Assert.Contains("\"Hata meydana geldi!!\\n28P01: password authentication failed", Do("click btnAktar"));
            var screen = Do("answer Tamam");
            Assert.DoesNotContain("Aktarım Tamamlandı", screen);
            // After the failure the button shows its start label again, ready for another try.
            Assert.Contains("btnAktar Button: \"Aktarımı Başlat\"", screen);
            Do("toggle switchTum on");
            Assert.Contains("\"Hata meydana geldi!!\\n28P01: password authentication failed", Do("click btnAktar"));
            Assert.Contains("btnAktar Button: \"Aktarımı Başlat\"", Do("answer Tamam"));
            // The failed full transfer, with clearing on, left the local product untouched.
            Assert.Equal("ESKİ SÜT", (await new SqliteUrun().GetAllModelListAsync()).Single().ACIKLAMA);
            Do("click btnClose");

            Show(new pgHareketGonder());
            Do("click btnAktar");
            Assert.Contains("\"Error:\\n28P01: password authentication failed", Do("answer yes"));
            // The failed send leaves the file marked unsent.
            Assert.Equal(new[] { "MK-A" }, await Unsent());
        }

        /// <summary>With Oracle (0) and MS SQL (1) unreachable, the date-range fetch, the full transfer and the send report the connection failure; nothing is marked sent.</summary>
        [Fact]
        public async Task OracleAndMsSqlConnectionFailuresAreReported()
        {
            // One closed port serves both drivers; the timeouts of 3 seconds keep each failed
            // connection short.
            int port = ClosedPort();
            Start();
            await Dosyalar("MK-A");
            // Each entry holds the connection type, a connection string aimed at the closed port,
            // and the start of the error text that driver reports.
            foreach (var (tip, connection, error) in new[]
            {
                ("0", $"Data Source=127.0.0.1:{port}/ORCL;User Id=erp;Password=erp;Connection Timeout=3", "ORA-50201: Oracle Communication"),
                ("1", $"Data Source=127.0.0.1,{port};User ID=erp;Password=erp;Connect Timeout=3", "A network-related or instance-specific error"),
            })
            {
                // Phone is set after the first Start, so each pass only overwrites the stored type
                // and connection.
                await Settings(tip, connection);
                Show(new pgStokGetir());
                Do("click btnAktar");
                Assert.Contains("\"Hata meydana geldi!!\\n" + error, Do("click btnAktar"));
                Do("answer Tamam");
                Do("toggle switchTum on");
                Assert.Contains("\"Hata meydana geldi!!\\n" + error, Do("click btnAktar"));
                Do("answer Tamam");
                Do("click btnClose");
                // Neither failed fetch wrote any product.
                Assert.Empty(await new SqliteUrun().GetAllModelListAsync());

                Show(new pgHareketGonder());
                Do("click btnAktar");
                Assert.Contains("\"Error:\\n" + error, Do("answer yes"));
                Do("answer Tamam");
                Do("answer Tamam");
                // The same file stays unsent after each driver's failed send.
                Assert.Equal(new[] { "MK-A" }, await Unsent());
            }
        }

        /// <summary>"Ürün Barkodu Getir" asks Update or Skip, then reports the Oracle connection failure; local barcodes stay as they were.</summary>
        [Fact]
        public async Task BarcodeSyncReportsOracleFailure()
        {
            // Connection type 0 selects Oracle, aimed at a port where nothing listens.
            await Settings("0", $"Data Source=127.0.0.1:{ClosedPort()}/ORCL;User Id=erp;Password=erp;Connection Timeout=3");
            await new SqliteBarkod().SaveModelAsync(new TblBarkod { BARKODID = 1, URUNID = 1001, BARKOD = "8690000000012" });
            Show(new MainPage());
            Do("click btnMenu");
            // The menu item first asks whether to update (Güncelle) or skip (Atla) before
            // connecting.
            Assert.Contains("[Güncelle] [Atla]", Do("click btnMI_UrunBarkodGetir"));
            Assert.Contains("\"ORA-50201: Oracle Communication: Failed to connect to server", Do("answer Güncelle"));
            Do("answer Tamam");
            Assert.IsType<MainPage>(Phone.Top);
            // The one local barcode is still there after the failure, with nothing added or
            // removed.
            Assert.Equal(new[] { "8690000000012" }, (await new SqliteBarkod().GetAllModelListAsync()).Select(b => b.BARKOD));
        }
    }
}
