/*
 * Request shapes for a mobile file: a header with Date, FileName, MagazaNo, Type and Statu that
 * holds a list of detail rows, each carrying a Barcode, a decimal Quantity and a MobileFileId.
 */
using System;
using System.Collections.Generic;

namespace ZenleRo.DraveVanIntegration.Models.RequestModels
{
    public class MobileFileRequestModel
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string FileName { get; set; }
        public int MagazaNo { get; set; }
        public int Type { get; set; }
        public int Statu { get; set; }
        /// <summary>
        /// Starts as an empty list, so a header built without details holds zero rows rather than
        /// null.
        /// </summary>
        public List<MobileFileDetailRequestModel> MobileFileDetails { get; set; } = new List<MobileFileDetailRequestModel>();
    }

    public class MobileFileDetailRequestModel
    {
        public int Id { get; set; }
        public int MobileFileId { get; set; }
        public decimal Quantity { get; set; }
        public string Barcode { get; set; }
    }
}
