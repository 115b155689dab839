using Xamarin.Forms;

namespace ZenleRo.Helper
{
    /// <summary>
    /// An Entry that the Android renderer (CustomEntryRenderer) turns into a numeric field.
    /// </summary>
    public class CustomEntry : Entry
    {
    }
}
