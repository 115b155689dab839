/*
 * Relative integration API routes held as constants; GetItemList must go through string.Format, so
 * passing 2 yields api/Integration/GetItemList?MagazaNo=2.
 */
namespace ElsaTix.DraveVanIntegration.Services
{
    public static class ApiUrl
    {
        public const string GetToken = "api/Integration/GetToken";

        public const string IsTokenValid = "api/Integration/IsTokenValid";

        /// <summary>
        /// param1 -> 0 (all), 1 (mağaza 1),...
        /// </summary>
        public const string GetItemList = "api/Integration/GetItemList?MagazaNo={0}";

        public const string CreateMobileFile = "api/Integration/CreateMobileFile";
    }
}
