/*
 * Reads and writes TBL_BARKODLAR rows through the static sqlite-net async connection inherited
 * from _SqliteManager, and keeps no state of its own. Rows can be found by key, by barcode text,
 * by product or by raw SQL. SaveModelAsync chooses between insert and update from ID, and the
 * Id-based delete reads the row before deleting it.
 */
using ZenleRo.Models.Database;
using ZenleRo.Models.Tables;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace ZenleRo.Models.Repository
{
    public class SqliteBarkod : _SqliteManager
    {

        #region GET
        public Task<List<TblBarkod>> GetAllModelListAsync()
        {
            return _SqliteManager.database.Table<TblBarkod>().ToListAsync();
        }

        /// <summary>
        /// Runs the given SQL text as is and maps the result columns by name onto TblBarkod
        /// properties.
        /// </summary>
        public Task<List<TblBarkod>> GetAllModelListAsync(string Sorgu)
        {
            return _SqliteManager.database.QueryAsync<TblBarkod>(Sorgu);
        }

        /// <summary>
        /// URUNID is an int column, but the long argument is compared against it in the query, so a
        /// long product id such as TblUrun.URUNID can be passed in directly.
        /// </summary>
        public Task<List<TblBarkod>> GetAllModelListAsync(long urunId)
        {
            return database.Table<TblBarkod>().Where(x => x.URUNID == urunId).ToListAsync();
        }

        /// <summary>
        /// The overload sets the column that is searched: an int argument such as 5 matches ID,
        /// while 5L selects the BARKODID overload below. Each overload returns null when no row
        /// matches.
        /// </summary>
        public Task<TblBarkod> GetModelAsync(int Id)
        {
            return _SqliteManager.database.Table<TblBarkod>().Where(i => i.ID == Id).FirstOrDefaultAsync();
        }

        public Task<TblBarkod> GetModelAsync(long BarkodId)
        {
            return _SqliteManager.database.Table<TblBarkod>().Where(i => i.BARKODID == BarkodId).FirstOrDefaultAsync();
        }

        public Task<TblBarkod> GetModelAsync(string Barkod)
        {
            return _SqliteManager.database.Table<TblBarkod>().Where(i => i.BARKOD == Barkod).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Blocks the calling thread on .Result until the query finishes, then keeps only the first
        /// mapped row, or null for an empty result.
        /// </summary>
        public TblBarkod GetModelQuery(string Sorgu)
        {
            return GetAllModelListAsync(Sorgu).Result.FirstOrDefault();
        }

        #endregion

        #region SET
        /// <summary>
        /// An ID of 0 marks a new object, which is inserted so that sqlite-net fills in its
        /// AutoIncrement key. Any other ID updates the stored row with that key. Both tasks yield
        /// the affected row count.
        /// </summary>
        public Task<int> SaveModelAsync(TblBarkod p)
        {
            if (p.ID != 0)
            {
                return _SqliteManager.database.UpdateAsync(p);
            }
            else
            {
                return _SqliteManager.database.InsertAsync(p);
            }
        }

        public Task<int> DeleteModelAsync(TblBarkod p)
        {
            return _SqliteManager.database.DeleteAsync(p);
        }

        /// <summary>
        /// Returns 0 and deletes nothing when no row has this ID.
        /// </summary>
        public async Task<int> DeleteModelAsync(int Id)
        {
            TblBarkod silinecekKayit = await GetModelAsync(Id);
            if (silinecekKayit == null)
            {
                return 0;
            }
            return await DeleteModelAsync(silinecekKayit);
        }

        public async Task<int> DeleteAllAsync()
        {
            return await _SqliteManager.database.DeleteAllAsync<TblBarkod>();
        }
        #endregion
    }
}
