/*
 * Repository for TblParametre settings rows over the shared connection. Besides the shared list,
 * save and delete methods, it finds a parameter by Id, by name (Param_Adi) or by order number
 * (Param_Sira). Lookups return the first match, or null when nothing matches. Constructing it
 * reopens the connection through the base constructor.
 */
using ZenleRo.Models.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZenleRo.Models.Repository
{
    public class SqliteParametre : _SqliteManager
    {
        #region Base Methods

        public SqliteParametre() : base()
        {
        }

        public Task<List<TblParametre>> GetAllModelListAsync()
        {
            return database.Table<TblParametre>().ToListAsync();
        }

        /// <summary>
        /// Sorgu is run as complete SQL, and columns are mapped to TblParametre by name.
        /// </summary>
        public Task<List<TblParametre>> GetAllModelListAsync(string Sorgu)
        {
            return database.QueryAsync<TblParametre>(Sorgu);
        }

        public Task<TblParametre> GetModelAsync(int Id)
        {
            return database.Table<TblParametre>().Where(i => i.Id == Id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Runs the same query as ParamGetir(string), returning the first parameter with this name
        /// or null.
        /// </summary>
        public Task<TblParametre> GetModelAsync(string Adi)
        {
            return database.Table<TblParametre>().Where(i => i.Param_Adi == Adi).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Blocks on Result and returns null when the query yields no rows.
        /// </summary>
        public TblParametre GetModelQuery(string Sorgu)
        {
            return GetAllModelListAsync(Sorgu).Result.FirstOrDefault();
        }

        /// <summary>
        /// Id 0 inserts the parameter; any other Id updates the stored row.
        /// </summary>
        public Task<int> SaveModelAsync(TblParametre p)
        {
            if (p.Id == 0)
                return database.InsertAsync(p);
            else
                return database.UpdateAsync(p);
        }

        public Task<int> DeleteModelAsync(TblParametre p)
        {
            return database.DeleteAsync(p);
        }

        /// <summary>
        /// Returns 0 without deleting when no parameter has this Id.
        /// </summary>
        public async Task<int> DeleteModelAsync(int Id)
        {
            var silinecekKayit = await GetModelAsync(Id);
            if (silinecekKayit == null)
                return 0;
            return await DeleteModelAsync(silinecekKayit);
        }

        #endregion

        #region Özel Metodlar
        /// <summary>
        /// Sorgulanacak parametrenin tablo içerisinde var olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="Sira">Sorgulanacak parametrenin sıra numarası.</param>
        public async Task<bool> ParamVarMI(int Sira)
        {
            // Loads the first whole row with this Sira and then tests only whether one came back.
            var dSonuc = await database.Table<TblParametre>().Where(x => x.Param_Sira == Sira).FirstOrDefaultAsync();
            bool bSonu = dSonuc == null ? false : true;
            return bSonu;
        }

        /// <summary>
        /// Sorgulanacak parametreyi sıra numarasına göre alır.
        /// </summary>
        /// <param name="Sira">Sorgulanacak parametrenin sıra numarası.</param>
        public async Task<TblParametre> ParamGetir(int Sira)
        {
            // Returns the first row when several share this Sira, and null when none do.
            return await database.Table<TblParametre>().Where(x => x.Param_Sira == Sira).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Sorgulanacak parametreyi adına göre alır.
        /// </summary>
        /// <param name="Param_Adi">Sorgulanacak parametrenin adı.</param>
        public async Task<TblParametre> ParamGetir(string Param_Adi)
        {
            // Param_Adi is compared with exact equality, so a name that differs only in case does
            // not match.
            return await database.Table<TblParametre>().Where(x => x.Param_Adi == Param_Adi).FirstOrDefaultAsync();
        }

        #endregion
    }
}
