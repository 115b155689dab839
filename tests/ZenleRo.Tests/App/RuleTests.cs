using System;
using System.Globalization;
using BraviNix;
using Xunit;

namespace ZenleRo.Tests.App
{
    /// <summary>The text rules of clsGenel, read on a phone with the invariant culture (this machine's).</summary>
    public class RuleTests : IDisposable
    {
        readonly CultureInfo culture = CultureInfo.CurrentCulture;

        public RuleTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

        public void Dispose()
        {
            CultureInfo.CurrentCulture = culture;
            clsGenel._urunBirimTanimlari = "";
        }

        /// <summary>IsVal reads the leading integer (sign, then digits up to the first other character), else 0.</summary>
        [Theory]
        [InlineData("42", 42)]
        [InlineData("-45kg", -45)]
        [InlineData("12,5", 12)]
        [InlineData("abc", 0)]
        [InlineData(null, 0)]
        [InlineData("-", 0)]
        [InlineData("99999999999", 0)]
        public void IsValReadsTheLeadingInteger(string text, int value) => Assert.Equal(value, clsGenel.IsVal(text));

        /// <summary>IsCDbl drops currency signs, '%', spaces and "km" before parsing; empty or unreadable text is 0.</summary>
        [Theory]
        [InlineData("12.5 TL", 12.5)]
        [InlineData("₺3", 3)]
        [InlineData("€ 1.25", 1.25)]
        [InlineData("%18", 18)]
        [InlineData("5 KM", 5)]
        [InlineData("", 0)]
        [InlineData(null, 0)]
        [InlineData("abc", 0)]
        public void IsCDblReadsAmounts(string text, double value) => Assert.Equal(value, clsGenel.IsCDbl(text));

        /// <summary>IsString turns null into ""; TrueFalse_01 is true only for "1".</summary>
        [Theory]
        [InlineData(null, "", false)]
        [InlineData("", "", false)]
        [InlineData("0", "0", false)]
        [InlineData("1", "1", true)]
        [InlineData("2", "2", false)]
        public void IsStringAndTrueFalse01(string text, string asString, bool asFlag)
        {
            Assert.Equal(asString, clsGenel.IsString(text));
            Assert.Equal(asFlag, clsGenel.TrueFalse_01(text));
        }

        /// <summary>IsDateValue reads a date; the text DateTime.ToString gives reads back; a date in or before 1900 or unreadable text gives default(DateTime), or now when asked.</summary>
        [Theory]
        [InlineData("2024-03-05 10:20:30", false, "2024-03-05 10:20:30")]
        [InlineData("03/05/2024 10:20:30", false, "2024-03-05 10:20:30")]
        [InlineData("1900-12-31", false, null)]
        [InlineData("yok", false, null)]
        [InlineData(null, false, null)]
        [InlineData("yok", true, "now")]
        public void IsDateValueReadsDates(string text, bool bugun, string expected)
        {
            var value = clsGenel.isDateValue(text, bugun);
            if (expected == "now")
                Assert.InRange(value, DateTime.Now.AddMinutes(-1), DateTime.Now);
            else
                Assert.Equal(expected == null ? default : DateTime.Parse(expected, CultureInfo.InvariantCulture), value);
        }

        /// <summary>The product unit setting becomes a lower-case list, whatever the spaces around the commas.</summary>
        [Theory]
        [InlineData("'adet' ,'kg'", "adet|kg")]
        [InlineData("'Adet', 'KG', 'kilogram'", "adet|kg|kilogram")]
        [InlineData("'adet' , 'kg'", "adet|kg")]
        [InlineData("", "")]
        public void UrunBirimTanimlariListsUnits(string setting, string units)
        {
            clsGenel._urunBirimTanimlari = setting;
            Assert.Equal(units, string.Join("|", clsGenel.UrunBirimTanimlari));
        }

        /// <summary>A label description is cleared of Turkish letters and upper-cased, as the label printers get it.</summary>
        [Theory]
        [InlineData("Şişe çığ", "SISE CIG")]
        [InlineData("Öğün süt İnek", "OGUN SUT INEK")]
        public void LabelTextIsUpperCaseAscii(string text, string label) => Assert.Equal(label, clsGenel.BuyukHarfeCevir(clsGenel.TurkceKarekterTemizle(text)));

        /// <summary>YaziIle writes 0 to 99 in Turkish words, tens and units joined; other numbers give "".</summary>
        [Theory]
        [InlineData(7, "yedi")]
        [InlineData(30, "otuz")]
        [InlineData(47, "kırkyedi")]
        [InlineData(63, "altmışüç")]
        [InlineData(100, "")]
        [InlineData(-1, "")]
        public void YaziIleWritesNumbers(int number, string words) => Assert.Equal(words, clsGenel.yaziIle(number));
    }
}
