/*
 * Works the same way for TBL_BARKOD_MASKE. Every query and write goes through the shared static
 * connection from _SqliteManager. SaveModelAsync inserts or updates depending on ID, and the
 * Id-based delete looks the row up first.
 */
using ZenleRo.Models.Database;
using ZenleRo.Models.Tables;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace ZenleRo.Models.Repository
{
    public class SqliteBarkodMaske : _SqliteManager
    {

        #region GET
        public Task<List<TblBarkodMaske>> GetAllModelListAsync()
        {
            return _SqliteManager.database.Table<TblBarkodMaske>().ToListAsync();
        }

        public Task<List<TblBarkodMaske>> GetAllModelListAsync(string Sorgu)
        {
            return _SqliteManager.database.QueryAsync<TblBarkodMaske>(Sorgu);
        }

        public Task<TblBarkodMaske> GetModelAsync(int Id)
        {
            return _SqliteManager.database.Table<TblBarkodMaske>().Where(i => i.ID == Id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// BARKODMASKEID is decimal, so only a decimal argument such as 3m reaches this overload. A
        /// plain 3 binds to the int ID lookup above.
        /// </summary>
        public Task<TblBarkodMaske> GetModelAsync(decimal BarkodMaskeId)
        {
            return _SqliteManager.database.Table<TblBarkodMaske>().Where(i => i.BARKODMASKEID == BarkodMaskeId).FirstOrDefaultAsync();
        }
        
        /// <summary>
        /// Matches FLAG exactly and returns the first matching row, in whatever order SQLite yields
        /// it, or null if none match.
        /// </summary>
        public Task<TblBarkodMaske> GetModelAsync(string Flag)
        {
            return _SqliteManager.database.Table<TblBarkodMaske>().Where(i => i.FLAG == Flag).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Waits synchronously on the query task and returns its first row, or null.
        /// </summary>
        public TblBarkodMaske GetModelQuery(string Sorgu)
        {
            return GetAllModelListAsync(Sorgu).Result.FirstOrDefault();
        }

        #endregion

        #region SET
        /// <summary>
        /// A zero ID inserts the row and lets AutoIncrement assign the key. A nonzero ID updates
        /// the stored row that has that key. Both tasks return the row count.
        /// </summary>
        public Task<int> SaveModelAsync(TblBarkodMaske p)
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

        public Task<int> DeleteModelAsync(TblBarkodMaske p)
        {
            return _SqliteManager.database.DeleteAsync(p);
        }

        /// <summary>
        /// Yields 0 when the ID is not found, so a missing row can be told apart from a deleted
        /// one.
        /// </summary>
        public async Task<int> DeleteModelAsync(int Id)
        {
            TblBarkodMaske silinecekKayit = await GetModelAsync(Id);
            if (silinecekKayit == null)
                return 0;
            return await DeleteModelAsync(silinecekKayit);
        }

        /// <summary>
        /// Empties the whole table and returns the number of rows removed.
        /// </summary>
        public async Task<int> DeleteAllAsync()
        {
            return await _SqliteManager.database.DeleteAllAsync<TblBarkodMaske>();
        }
        #endregion
    }
}
