/*
 * Repository for TblZebraPrinter rows, where each row is one element of a named label scheme.
 * EtiketYazdir reads a scheme through GetScheme, renders each row's Type into ZPL and fills in
 * product values. Other methods list scheme names, find an element by scheme and name, save, and
 * delete. Constructing it reopens the connection through the base constructor.
 */
using ZenleRo.Models.Database;
using ZenleRo.Models.Tables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZenleRo.Models.Repository
{
    public class SqliteZebraPrinter : _SqliteManager
    {
        #region Base Methods

        public SqliteZebraPrinter() : base()
        {
        }

        public Task<List<TblZebraPrinter>> GetAllModelListAsync()
        {
            return database.Table<TblZebraPrinter>().ToListAsync();
        }

        /// <summary>
        /// Blocks on Result to load every row, then keeps each scheme name once. An empty table
        /// gives an empty list.
        /// </summary>
        public async Task<List<string>> GetSchemes()
        {
            List<string> scheme_list = (from x in GetAllModelListAsync().Result select x.SchemeName).Distinct().ToList();
            return scheme_list;
        }

        public Task<List<TblZebraPrinter>> GetScheme(string schemeName)
        {
            // Rows come back in table order. EtiketYazdir keeps that order for the elements
            // between the page begin and the page end.
            return database.Table<TblZebraPrinter>().Where(x => x.SchemeName == schemeName).ToListAsync();
        }

        /// <summary>
        /// Returns null for an unknown Id, which makes DeleteModelAsync(int) return 0.
        /// </summary>
        public Task<TblZebraPrinter> GetModelAsync(int Id)
        {
            return database.Table<TblZebraPrinter>().Where(i => i.Id == Id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Matches both scheme and element name. When several rows share the pair, the first one is
        /// returned.
        /// </summary>
        public Task<TblZebraPrinter> GetModelAsync(string schemeName, string itemName)
        {
            return database.Table<TblZebraPrinter>().Where(i => i.SchemeName == schemeName && i.Name == itemName).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Id 0 inserts a new element; any other Id updates the stored element, and an Id with no
        /// stored row updates nothing.
        /// </summary>
        public Task<int> SaveModelAsync(TblZebraPrinter p)
        {
            if (p.Id == 0)
                return database.InsertAsync(p);
            else
                return database.UpdateAsync(p);
        }

        public Task<int> DeleteModelAsync(TblZebraPrinter p)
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
        /// Deletes the elements of every scheme and returns how many rows were removed.
        /// </summary>
        public async Task<int> DeleteAllAsync()
        {
            return await database.DeleteAllAsync<TblZebraPrinter>();
        }
        #endregion
    }
}
