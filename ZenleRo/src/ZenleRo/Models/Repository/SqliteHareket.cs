/*
 * Repository for TblHareket rows over the shared connection. Unlike the other repositories, both
 * lookup and save key on DOSYAID instead of an ID column. Constructing it reopens the connection
 * through the base constructor.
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
using Acr.UserDialogs;

namespace ZenleRo.Models.Repository
{
    public class SqliteHareket : _SqliteManager
    {
        #region Base Methods

        public SqliteHareket() : base()
        {
        }

        public Task<List<TblHareket>> GetAllModelListAsync()
        {
            return database.Table<TblHareket>().ToListAsync();
        }

        /// <summary>
        /// Sorgu is run as complete SQL, and columns are mapped to TblHareket by name.
        /// </summary>
        public Task<List<TblHareket>> GetAllModelListAsync(string Sorgu)
        {
            return database.QueryAsync<TblHareket>(Sorgu);
        }

        /// <summary>
        /// Id is compared with DOSYAID. DeleteModelAsync(int) uses this lookup, so it removes the
        /// first row with that DOSYAID.
        /// </summary>
        public Task<TblHareket> GetModelAsync(int Id)
        {
            return database.Table<TblHareket>().Where(i => i.DOSYAID == Id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Blocks on Result and returns null when the query yields no rows.
        /// </summary>
        public TblHareket GetModelQuery(string Sorgu)
        {
            return GetAllModelListAsync(Sorgu).Result.FirstOrDefault();
        }

        /// <summary>
        /// A DOSYAID of 0 inserts the row; any other DOSYAID updates the stored row.
        /// </summary>
        public Task<int> SaveModelAsync(TblHareket p)
        {
            if (p.DOSYAID == 0)
                return database.InsertAsync(p);
            else
                return database.UpdateAsync(p);
        }

        public Task<int> DeleteModelAsync(TblHareket p)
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
