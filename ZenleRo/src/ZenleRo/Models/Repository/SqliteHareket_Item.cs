/*
 * Repository for TblHareket_Item rows over the shared connection. Items can be listed all at once,
 * by raw SQL or by their DOSYAID, and single items are read, saved and deleted by ID. Constructing
 * it reopens the connection through the base constructor.
 */
using ZenleRo.Models.Database;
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
    public class SqliteHareket_Item : _SqliteManager
    {
        #region Base Methods

        public SqliteHareket_Item() : base()
        {
        }

        public Task<List<TblHareket_Item>> GetAllModelListAsync()
        {
            return database.Table<TblHareket_Item>().ToListAsync();
        }

        public Task<List<TblHareket_Item>> GetAllModelListAsync(string Sorgu)
        {
            return database.QueryAsync<TblHareket_Item>(Sorgu);
        }

        /// <summary>
        /// Returns every item whose DOSYAID equals the argument, and an empty list when none do. It
        /// filters on DOSYAID, unlike GetModelAsync(int), which matches ID.
        /// </summary>
        public Task<List<TblHareket_Item>> GetAllModelListAsync(int DOSYAID)
        {
            return database.Table<TblHareket_Item>().Where(x => x.DOSYAID == DOSYAID).ToListAsync();
        }

        /// <summary>
        /// Returns null for an unknown ID. DeleteModelAsync(int) relies on that null to return 0.
        /// </summary>
        public Task<TblHareket_Item> GetModelAsync(int Id)
        {
            return database.Table<TblHareket_Item>().Where(i => i.ID == Id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Blocks on Result and returns null when the query yields no rows.
        /// </summary>
        public TblHareket_Item GetModelQuery(string Sorgu)
        {
            return GetAllModelListAsync(Sorgu).Result.FirstOrDefault();
        }

        /// <summary>
        /// ID 0 inserts; any other ID updates the stored item.
        /// </summary>
        public Task<int> SaveModelAsync(TblHareket_Item p)
        {
            if (p.ID == 0)
                return database.InsertAsync(p);
            else
                return database.UpdateAsync(p);
        }

        public Task<int> DeleteModelAsync(TblHareket_Item p)
        {
            return database.DeleteAsync(p);
        }

        public async Task<int> DeleteModelAsync(int Id)
        {
            var silinecekKayit = await GetModelAsync(Id);
            if (silinecekKayit == null)
                return 0;
            return await DeleteModelAsync(silinecekKayit);
        }

        #endregion
    }
}
