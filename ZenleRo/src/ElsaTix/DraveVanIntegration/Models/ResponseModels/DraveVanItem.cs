namespace ElsaTix.DraveVanIntegration.Models.ResponseModels
{
    /// <summary>
    /// An item of a store, as GetItemList returns it. INFO is not sent by the service: the stock
    /// fetch writes its change notes there.
    /// </summary>
    public class DraveVanItem
    {
        public string Barcode { get; set; }
        public string ItemDescription { get; set; }
        public UnitType UnitType { get; set; }
        public double Price { get; set; }
        public string INFO { get; set; }
    }

    /// <summary>
    /// The unit of an item, sent as its number.
    /// </summary>
    public enum UnitType
    {
        Piece = 1,
        Kilogram = 2,
        Litre = 3
    }
}
