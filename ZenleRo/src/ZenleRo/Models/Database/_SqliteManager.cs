/*
 * Opens the SQLite connection at the path given by the platform ICihaz service and creates every
 * table, blocking on each step. Each repository derives from it, so constructing any repository
 * reassigns the static connection for all instances.
 */
using ZenleRo.Models.Tables;
using SQLite;
using Xamarin.Forms;

namespace ZenleRo.Models.Database
{
    public class _SqliteManager
    {
        public static SQLiteAsyncConnection database;

        public _SqliteManager()
        {
            string dtFilePath = DependencyService.Get<ElbeBex.ServicesHelper.ICihaz>().GetLocalFilePath();
            // In sqlite-net the second argument, true, stores DateTime values as ticks.
            database = new SQLiteAsyncConnection(dtFilePath, true);

            // Wait blocks the calling thread until each table exists. The tables are created one
            // after another in this order.
            database.CreateTableAsync<TblParametre>().Wait();
            database.CreateTableAsync<TblHareket>().Wait();
            database.CreateTableAsync<TblHareket_Item>().Wait();
            database.CreateTableAsync<TblUrun>().Wait();
            database.CreateTableAsync<TblBarkod>().Wait();
            database.CreateTableAsync<TblBarkodMaske>().Wait();
            database.CreateTableAsync<TblBirim>().Wait();
            database.CreateTableAsync<TblTscPrinter>().Wait();
            database.CreateTableAsync<TblZebraPrinter>().Wait();
        }
    }
}
