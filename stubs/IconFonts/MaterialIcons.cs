// Stand-in for IconFonts.MaterialIcons: the glyphs of the Material Design icon font that the
// XAML uses (x:Static), as code points of that font.
namespace IconFonts
{
    public static class MaterialIcons
    {
        public const string ChevronLeft = "\U000F0141";

        public const string QrCode = "\U000F0432";
    }
}
