/*
 * Repository for TblBirim rows over the shared connection: it lists rows, runs raw queries, looks
 * up by ID or BIRIMKOD, saves, and deletes. Constructing it reopens the connection and re-runs
 * table creation through the base constructor.
 */
using ZenleRo.Models.Database;
using ZenleRo.Models.Tables;
using SQLite;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System;
using ElbeBex.ServicesHelper;
using System.Data;
using Xamarin.Forms;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenleRo.Models.Repository
{
    public class SqliteBirim : _SqliteManager
    {
        #region Base Methods

        public SqliteBirim() : base()
        {
        }

        public Task<List<TblBirim>> GetAllModelListAsync()
        {
            return database.Table<TblBirim>().ToListAsync();
        }

        /// <summary>
        /// Sorgu must be complete SQL. Result columns are mapped onto TblBirim by name, and fields
        /// with no matching column keep their defaults.
        /// </summary>
        public Task<List<TblBirim>> GetAllModelListAsync(string Sorgu)
        {
            return database.QueryAsync<TblBirim>(Sorgu);
        }

        public Task<TblBirim> GetModelAsync(int Id)
        {
            return database.Table<TblBirim>().Where(i => i.ID == Id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Returns null when no unit has this code, and the first match when several do.
        /// </summary>
        public Task<TblBirim> GetModelAsync(string BirimKod)
        {
            return database.Table<TblBirim>().Where(i => i.BIRIMKOD == BirimKod).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Blocks on Result. It yields null for an empty result, and a failing query surfaces
        /// wrapped in an AggregateException.
        /// </summary>
        public TblBirim GetModelQuery(string Sorgu)
        {
            return GetAllModelListAsync(Sorgu).Result.FirstOrDefault();
        }

        /// <summary>
        /// ID 0 marks a new row to insert. Any other ID is updated, and an ID with no stored row
        /// updates nothing, so the count is 0.
        /// </summary>
        public Task<int> SaveModelAsync(TblBirim p)
        {
            if (p.ID == 0)
                return database.InsertAsync(p);
            else
                return database.UpdateAsync(p);
        }

        public Task<int> DeleteModelAsync(TblBirim p)
        {
            return database.DeleteAsync(p);
        }

        public async Task<int> DeleteModelAsync(int Id)
        {
            // If no row has this ID, the lookup yields null, and nothing is deleted.
            var silinecekKayit = await GetModelAsync(Id);
            if (silinecekKayit == null)
                return 0;
            return await DeleteModelAsync(silinecekKayit);
        }

        /// <summary>
        /// Removes every unit row and returns how many rows were deleted.
        /// </summary>
        public async Task<int> DeleteAllAsync()
        {
            return await database.DeleteAllAsync<TblBirim>();
        }

        #endregion
    }
}
