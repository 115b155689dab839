/*
 * Repository for TblUrun product rows over the shared connection. Products are looked up by ID, by
 * URUNID (optionally with CEVKAT or with GRID and SIRA), by barcode or by unit type. Single
 * lookups return the first match or null, and list lookups return an empty list. Constructing it
 * reopens the connection through the base constructor.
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
    public class SqliteUrun : _SqliteManager
    {
        #region Base Methods

        public SqliteUrun() : base()
        {
        }

        public Task<List<TblUrun>> GetAllModelListAsync()
        {
            return database.Table<TblUrun>().ToListAsync();
        }

        public Task<List<TblUrun>> GetAllModelListAsync(string Sorgu)
        {
            return database.QueryAsync<TblUrun>(Sorgu);
        }

        /// <summary>
        /// Each row's BIRIM is lowercased before the Contains test, so list entries must already be
        /// lowercase. For example, ["adet"] matches "ADET" and "Adet", but ["Adet"] matches
        /// neither. An empty list returns every product.
        /// </summary>
        public Task<List<TblUrun>> GetAllModelListAsync(List<string> birimTipleri)
        {
            if (birimTipleri.Any())
                return database.Table<TblUrun>().Where(x => birimTipleri.Contains(x.BIRIM.ToLower())).ToListAsync();

            return GetAllModelListAsync();
        }

        /// <summary>
        /// Returns every row with this URUNID, unlike GetModelAsync(Int64), which returns only the
        /// first.
        /// </summary>
        public Task<List<TblUrun>> GetAllModelListAsync(int UrunId)
        {
            return database.Table<TblUrun>().Where(x => x.URUNID == UrunId).ToListAsync();
        }

        /// <summary>
        /// An int argument binds here and matches ID, so GetModelAsync(5) reads ID 5 while
        /// GetModelAsync(5L) matches URUNID 5.
        /// </summary>
        public Task<TblUrun> GetModelAsync(int Id)
        {
            return database.Table<TblUrun>().Where(i => i.ID == Id).FirstOrDefaultAsync();
        }

        public Task<TblUrun> GetModelAsync(Int64 UrunId)
        {
            return database.Table<TblUrun>().Where(i => i.URUNID == UrunId).FirstOrDefaultAsync();
        }

        /// <summary>
        /// cevkat is compared by exact double equality.
        /// </summary>
        public Task<TblUrun> GetModelAsync(Int64 UrunId,double cevkat)
        {
            return database.Table<TblUrun>().Where(i => i.URUNID == UrunId && i.CEVKAT == cevkat).FirstOrDefaultAsync();
        }

        /// <summary>
        /// A row is returned only when URUNID, GRID and SIRA all match.
        /// </summary>
        public Task<TblUrun> GetModelAsync(Int64 UrunId, int Grid, int Sira)
        {
            return database.Table<TblUrun>().Where(i => i.URUNID == UrunId & i.GRID == Grid & i.SIRA == Sira).FirstOrDefaultAsync();
        }

        public Task<TblUrun> GetModelAsync(string Barkod)
        {
            return database.Table<TblUrun>().Where(i => i.BARKOD == Barkod).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Blocks on Result and returns null when the query yields no rows.
        /// </summary>
        public TblUrun GetModelQuery(string Sorgu)
        {
            return GetAllModelListAsync(Sorgu).Result.FirstOrDefault();
        }

        /// <summary>
        /// ID 0 inserts the product; any other ID updates the stored row.
        /// </summary>
        public Task<int> SaveModelAsync(TblUrun p)
        {
            if(p.ID==0)
                return database.InsertAsync(p);
            else
                return database.UpdateAsync(p);
        }

        public Task<int> DeleteModelAsync(TblUrun p)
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

        /// <summary>
        /// Removes every product row and returns the number deleted.
        /// </summary>
        public async Task<int> DeleteAllAsync()
        {
            return await database.DeleteAllAsync<TblUrun>();
        }

        #endregion
    }
}
