/*
 * Integer constants for ESC/POS text alignment and element kinds, kept in static classes instead
 * of enums. Several element names share a value, so code that switches on the number cannot tell
 * those names apart.
 */
namespace ZenleRo.IxvorixSdk.Sewoo
{
    public class EEscposAlignment{
        public const int Left = 0;
        public const int Center = 1;
        public const int Right = 2;

    }
    public class EEscposType
    {
        public const int Text = 0;
        public const int Barcode = 1;
        public const int Code128 = 1;
        public const int QRCode = 2;
        public const int QrCode = 2;
        public const int Image = 3;
        public const int Space = 4;
        public const int NewLine = 4;
        public const int Items = 5;
        public const int PaperCut = 5;

        // Last Enum COunter
        private const int Max = Items;

        /// <summary>
        /// Returns Max, which equals Items, so 5. PaperCut is also 5, and NewLine shares 4 with
        /// Space.
        /// </summary>
        public static int GetMax()
        {
            return Max;
        }
    }
}
