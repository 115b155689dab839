/*
 * Holds process-wide settings as public static fields, plus stateless helpers for lenient
 * string-to-number and string-to-date conversion, money and number formatting, Turkish day and
 * month names, week and month boundaries, random strings, name shortening, text cleanup and
 * spelling out numbers as words. The fields are plain mutable statics shared by every caller, and
 * a reader sees whatever value was assigned last. Helpers build on each other: formatSayi,
 * formatPara and formatParaVT gate on IsVal, and formatPara then uses IsCDbl. haftaBasi feeds
 * DayOfWeek names through gunNo, isDateValue and isDateFark go through IsDate, and yaziIle
 * dispatches to yaziIle_Birler and yaziIle_Onlar.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace BraviNix
{
    public static class clsGenel
    {
        /// <summary>
        /// These statics are shared by the whole process and are read and written directly by
        /// callers, so each assignment replaces the value for every other user.
        /// </summary>
        public static string Secilen = "";
        public static string _btDevice = "";
        public static string _btDeviceMac = "";
        public static string _btDeviceCompany = "";
        public static string _etiketDili = "ETIKET TR";
        /// <summary>
        /// Raw comma-separated text that the UrunBirimTanimlari property parses on every read; an
        /// empty or null value yields an empty list.
        /// </summary>
        public static string _urunBirimTanimlari = "";
        public static string _clientId = "";
        public static string _clientSecret = "";
        public static List<string> MasterList = new List<string>();
        public static double _FontSize20 = 20;

        /// <summary>
        /// Each read builds a new list from _urunBirimTanimlari, so changes made to a returned list
        /// are not kept. Any exception during parsing is written to the console and an empty list
        /// is returned.
        /// </summary>
        public static List<string> UrunBirimTanimlari
        {
            get
            {
                if (String.IsNullOrEmpty(_urunBirimTanimlari))
                    return new List<string>();
                else
                {
                    try
                    {
                        // Example: "'Adet', 'Kg' ,Lt" lowercases to "'adet', 'kg' ,lt", loses its
                        // quotes, then has ", " and " ," collapsed to "," giving "adet,kg,lt",
                        // which splits to three entries. Only one space on each side of a comma is
                        // removed. ToLower uses the current culture.
                        return _urunBirimTanimlari.ToLower().Replace("'", "").Replace(", ", ",").Replace(" ,", ",").Trim().Split(',').ToList<string>();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        return new List<string>();
                    }
                }
            }
        }

        public static bool _calismaDurumu = false;
        public static bool _btAutoConn = false;
        public static bool _ayniBarkodTopla = false;
        public static bool _urunAramaHatirla = false;
        public static int _barkodTip = 0;

        /// <summary>
        /// Builds a string of the requested length from a fixed alphabet, drawing each character
        /// from the cryptographic generator. A length of zero or less returns an empty string.
        /// SadeceBuyukHarf switches to the alphabet without lowercase letters.
        /// </summary>
        public static string sifreOlustur(int length, bool SadeceBuyukHarf = false)
        {
            string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz012345678";
            if (SadeceBuyukHarf)
                chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345678";
            
            string s = "";
            using (System.Security.Cryptography.RandomNumberGenerator random = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < length; i++)
                {
                    random.GetBytes(buffer);
                    // Each character takes a fresh 4-byte draw read as an unsigned integer and
                    // reduced modulo the alphabet length, which is 61 for the mixed alphabet and
                    // 35 for the uppercase one.
                    s = s + chars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length)];
                }
            }

            return s;
        }
        /// <summary>
        /// Repeats karakter uzunluk times, so KarakterGetir(3) gives "***". A zero or negative
        /// length returns "".
        /// </summary>
        public static string KarakterGetir(int uzunluk, string karakter = "*")
        {
            string dtxt = "";
            for (int i = 0; i < uzunluk; i++)
                dtxt = dtxt + karakter;
            return dtxt;
        }
        
        /// <summary>
        /// Only the exact string "1" gives true. Empty, null, "0" and every other value, such as
        /// "true" or "2", give false.
        /// </summary>
        public static bool TrueFalse_01(string deger)
        {
            bool rtDeger = false;
            if (deger == "")
                rtDeger = false;
            else if (deger == null)
                rtDeger = false;
            else if (deger == "0")
                rtDeger = false;
            else if (deger == "1")
                rtDeger = true;
            return rtDeger;
        }
        /// <summary>
        /// Only the exact string "2" gives true. Every other input, including null and "1", gives
        /// false.
        /// </summary>
        public static bool TrueFalse_12(string deger)
        {
            bool rtDeger = false;
            if (deger == "")
                rtDeger = false;
            else if (deger == "1")
                rtDeger = false;
            else if (deger == "2")
                rtDeger = true;
            return rtDeger;
        }

        /// <summary>
        /// Uses Sunday = 0 through Saturday = 6, the same numbering as DayOfWeek. Any other number
        /// gives "", which stays "" when Buyuk uppercases it.
        /// </summary>
        public static string gunAdi(int gun, bool Buyuk = false)
        {
            string dtxt = "";

            if (gun == 0)
                dtxt = "Pazar";
            else if (gun == 1)
                dtxt = "Pazartesi";
            else if (gun == 2)
                dtxt = "Salı";
            else if (gun == 3)
                dtxt = "Çarşamba";
            else if (gun == 4)
                dtxt = "Perşembe";
            else if (gun == 5)
                dtxt = "Cuma";
            else if (gun == 6)
                dtxt = "Cumartesi";

            if (Buyuk)
                dtxt = dtxt.ToUpper();

            return dtxt;

        }
        public static string gunAdi(string gun, bool Buyuk = false)
        {
            string dtxt = "";

            gun = gun.ToLower();
            if (gun == "pazartesi" || gun == "monday")
                dtxt = "Pazartesi";
            else if (gun == "salı" || gun == "tuesday")
                dtxt = "Salı";
            else if (gun == "çarşamba" || gun == "wednesday")
                dtxt = "Çarşamba";
            else if (gun == "perşembe" || gun == "thursday")
                dtxt = "Perşembe";
            else if (gun == "cuma" || gun == "friday")
                dtxt = "Cuma";
            else if (gun == "cumartesi" || gun == "saturday")
                dtxt = "Cumatesi";
            else if (gun == "pazar" || gun == "sunday")
                dtxt = "Pazar";

            if (Buyuk)
                dtxt = dtxt.ToUpper();

            return dtxt;

        }
        /// <summary>
        /// Numbers Monday = 1 through Sunday = 7, unlike gunAdi(int), which puts Sunday at 0. An
        /// unrecognised name returns 0.
        /// </summary>
        public static int gunNo(string gun)
        {
            int dtxt = 0;

            gun = gun.ToLower();
            if (gun == "pazartesi" || gun == "monday")
                dtxt = 1;
            else if (gun == "salı" || gun == "tuesday")
                dtxt = 2;
            else if (gun == "çarşamba" || gun == "wednesday")
                dtxt = 3;
            else if (gun == "perşembe" || gun == "thursday")
                dtxt = 4;
            else if (gun == "cuma" || gun == "friday")
                dtxt = 5;
            else if (gun == "cumartesi" || gun == "saturday")
                dtxt = 6;
            else if (gun == "pazar" || gun == "sunday")
                dtxt = 7;

            return dtxt;

        }
        /// <summary>
        /// DayOfWeek.ToString() gives the English name, which gunNo maps to 1-7, and the offset
        /// steps back to Monday. Example: a Thursday gives 4, so AddDays(-3) returns the preceding
        /// Monday. The time of day is kept, and a Sunday goes back six days.
        /// </summary>
        public static DateTime haftaBasi(DateTime gun)
        {
            int hb = 0;
            if (clsGenel.gunNo(gun.DayOfWeek.ToString()) == 1)
                hb = 0;
            else if (clsGenel.gunNo(gun.DayOfWeek.ToString()) == 2)
                hb = -1;
            else if (clsGenel.gunNo(gun.DayOfWeek.ToString()) == 3)
                hb = -2;
            else if (clsGenel.gunNo(gun.DayOfWeek.ToString()) == 4)
                hb = -3;
            else if (clsGenel.gunNo(gun.DayOfWeek.ToString()) == 5)
                hb = -4;
            else if (clsGenel.gunNo(gun.DayOfWeek.ToString()) == 6)
                hb = -5;
            else if (clsGenel.gunNo(gun.DayOfWeek.ToString()) == 7)
                hb = -6;

            return gun.AddDays(hb);
        }
        /// <summary>
        /// Traced cases: d1 in May 2024 and d2 in February 2024 take the last branch, 5 - 2 + 0 *
        /// 12 + 1 = 4. d1 in March 2024 and d2 in November 2023 take the middle branch, 3 + 12 - 11
        /// + (2023 - 2023) * 12 = 4. Equal months return 1 whatever the years are.
        /// </summary>
        public static int aySayisi(DateTime d1, DateTime d2)
        {
            int say = 0;
            if (d1.Month == d2.Month)
                say = 1;
            else if (d1.Month < d2.Month)
            {
                say = d1.Month + 12 - d2.Month;
                say = say + ((d1.Year - 1) - d2.Year) * 12;
            }
            else
            {
                say = d1.Month - d2.Month;
                say = say + (d1.Year - d2.Year) * 12;
                say++;
            }
            return say;
        }

        /// <summary>
        /// Needs an exact uppercase Turkish month name with dotted İ where the name has one. It
        /// returns a two-digit string from "01" to "12", or "" for anything else. AyAdiGetir below
        /// is the reverse mapping for 1-12.
        /// </summary>
        public static string AyNoGetir(string ayAdi)
        {
            string retDeger = "";
            if (ayAdi == "OCAK")
                retDeger = "01";
            if (ayAdi == "ŞUBAT")
                retDeger = "02";
            if (ayAdi == "MART")
                retDeger = "03";
            if (ayAdi == "NİSAN")
                retDeger = "04";
            if (ayAdi == "MAYIS")
                retDeger = "05";
            if (ayAdi == "HAZİRAN")
                retDeger = "06";
            if (ayAdi == "TEMMUZ")
                retDeger = "07";
            if (ayAdi == "AĞUSTOS")
                retDeger = "08";
            if (ayAdi == "EYLÜL")
                retDeger = "09";
            if (ayAdi == "EKİM")
                retDeger = "10";
            if (ayAdi == "KASIM")
                retDeger = "11";
            if (ayAdi == "ARALIK")
                retDeger = "12";
            return retDeger;
        }
        public static string AyAdiGetir(byte ayNo)
        {
            string retDeger = "";
            if (ayNo == 1)
                retDeger = "OCAK";
            if (ayNo == 2)
                retDeger = "ŞUBAT";
            if (ayNo == 3)
                retDeger = "MART";
            if (ayNo == 4)
                retDeger = "NİSAN";
            if (ayNo == 5)
                retDeger = "MAYIS";
            if (ayNo == 6)
                retDeger = "HAZİRAN";
            if (ayNo == 7)
                retDeger = "TEMMUZ";
            if (ayNo == 8)
                retDeger = "AĞUSTOS";
            if (ayNo == 9)
                retDeger = "EYLÜL";
            if (ayNo == 10)
                retDeger = "EKİM";
            if (ayNo == 11)
                retDeger = "KASIM";
            if (ayNo == 12)
                retDeger = "ARALIK";
            return retDeger;
        }

        public static DateTime AyBasi(DateTime tarih)
        {
            return new DateTime(tarih.Year, tarih.Month, 1);
        }
        /// <summary>
        /// Moves to the first of the month, adds one month and steps back one day. February 2024
        /// gives 2024-03-01 minus a day, which is 2024-02-29. The result is at midnight.
        /// </summary>
        public static DateTime AySonu(DateTime tarih)
        {
            tarih = new DateTime(tarih.Year, tarih.Month, 1);
            return tarih.AddMonths(1).AddDays(-1);
        }

        public static string formatTar(DateTime tarih)
        {
            return tarih.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// In these format strings the dots are literal, while ':' is replaced by the current
        /// culture's time separator.
        /// </summary>
        public static string Simdi(bool SaatEkle = false)
        {
            string str = "";
            if (SaatEkle)
                str = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
            else
                str = DateTime.Now.ToString("dd.MM.yyyy");

            return str;
        }
        /// <summary>
        /// Null or empty becomes "0". The value is reformatted with N0, rounded and grouped by the
        /// current culture, only when IsVal reads a non-negative leading integer. A leading minus
        /// sign therefore returns the input unchanged, and "1234567" becomes "1,234,567" under an
        /// English culture.
        /// </summary>
        public static string formatSayi(string sayi)
        {
            if (sayi == "" | sayi == null)
                sayi = "0";
            string dtxt = sayi;
            if (IsVal(sayi) >= 0)
                dtxt = Convert.ToDouble(sayi).ToString("N0");
            return dtxt;
        }
        /// <summary>
        /// Formatting with N2 happens only when IsVal reads a non-zero leading integer, so "0,75"
        /// is returned unchanged while "1500" goes through IsCDbl to "1,500.00" under an English
        /// culture. TL appends " TL" in both cases.
        /// </summary>
        public static string formatPara(string para, bool TL = false)
        {
            if (para == "" | para == null)
                para = "0";
            string rtTxt = para;
            if (IsVal(para) != 0)
                rtTxt = IsCDbl(para).ToString("N2");
            
            if (TL)
                rtTxt = rtTxt + " TL";

            return rtTxt;
        }
        /// <summary>
        /// Turns a displayed amount such as "1.234,56 TL" into "1234.56" by dropping dots, "TL" and
        /// spaces and then turning commas into dots. When IsVal reads 0, which includes null and
        /// values like "0,50", the result is "0".
        /// </summary>
        public static string formatParaVT(string para)
        {
            string dTxt = "0";
            if (IsVal(para) == 0)
                para = "0";
            else
            {
                para = para.Replace(".", "");
                para = para.Replace("TL", "");
                para = para.Replace(" ", "");
                para = para.Replace(",", ".");
            }

            if (para == "")
                dTxt = "0";
            try
            {
                dTxt = para;
            }
            catch (Exception)
            {
                dTxt = "0";
            }
            return dTxt;
        }
        public static string IsString(string str)
        {
            if (string.IsNullOrEmpty(str))
                return "";
            else
                return str;
        }
        /// <summary>
        /// Parses with DateTime.Parse under the current culture, and any parse failure returns
        /// false. With s1900 set, years up to 1900 are rejected too, which excludes a default
        /// DateTime in year 1.
        /// </summary>
        public static bool IsDate(string sdate, bool s1900 = true)
        {
            if (sdate == "")
                return false;
            if (sdate == null)
                return false;

            DateTime dt;
            bool dTxt = true;
            try
            {
                dt = DateTime.Parse(sdate);
                if (s1900 && dt.Year <= 1900)
                    dTxt = false;
            }
            catch
            {
                dTxt = false;
            }
            return dTxt;
        }
        /// <summary>
        /// Reads only the leading integer: an optional minus sign first, then digits up to the
        /// first other character. "12abc" gives 12 and "-45,6" gives -45. "abc" or a leading space
        /// leaves "0" and gives 0, and a lone "-" or an int overflow throws inside the try and
        /// gives 0.
        /// </summary>
        public static int IsVal(string str)
        {
            if (str == null)
                str = "0";
            if (str == "0")
                str = "0";

            string rakamlar = "0";
            int d = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    string b = str.Substring(i, 1);
                    if (i == 0 & b == "-")
                        rakamlar = str.Substring(i, 1);
                    else if (b == "0" | b == "1" | b == "2" | b == "3" | b == "4" | b == "5" | b == "6" | b == "7" | b == "8" | b == "9")
                        rakamlar = rakamlar + str.Substring(i, 1);
                    else
                        break;
                }
                d = int.Parse(rakamlar);
            }
            catch
            {
                d = 0;
            }
            return d;
        }
        /// <summary>
        /// Same leading-integer scan as IsVal but parsed as long, so values up to about 19 digits
        /// survive; anything that fails to parse gives 0.
        /// </summary>
        public static long IsLong(string str)
        {
            if (str == null)
                str = "0";
            if (str == "0")
                str = "0";

            string rakamlar = "0";
            long d = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    string b = str.Substring(i, 1);
                    if (i == 0 & b == "-")
                        rakamlar = str.Substring(i, 1);
                    else if (b == "0" | b == "1" | b == "2" | b == "3" | b == "4" | b == "5" | b == "6" | b == "7" | b == "8" | b == "9")
                        rakamlar = rakamlar + str.Substring(i, 1);
                    else
                        break;
                }
                d = long.Parse(rakamlar);
            }
            catch
            {
                d = 0;
            }
            return d;
        }

        /// <summary>
        /// Strips currency signs, percent, spaces and "km" (in any case, after lowercasing), then
        /// converts with the current culture's decimal and group separators. Null or empty input,
        /// or any text that fails to convert, gives 0.
        /// </summary>
        public static double IsCDbl(string para)
        {
            double dTXT = 0;
            if (String.IsNullOrEmpty(para))
                para = dTXT.ToString();

            para = para.Replace("TL", "");
            para = para.Replace("₺", "");
            para = para.Replace("£", "");
            para = para.Replace("$", "");
            para = para.Replace("€", "");
            para = para.Replace("%", "");
            para = para.Replace(" ", "");
            para = para.ToLower().Replace("km", "");
            
            if (para == "")
                dTXT = 0;
            try
            {
                dTXT = Convert.ToDouble(para);
            }
            catch (Exception)
            {
                dTXT = 0;
            }
            return dTXT;
        }
        /// <summary>
        /// True only if the text, with every dot, currency sign, percent and space removed, parses
        /// as a 16-bit integer. "1.500 TL" becomes "1500" and gives true, while "40000" overflows
        /// and "12,5" fails to parse, so both give false. Null throws on Replace, which is caught,
        /// so it gives false.
        /// </summary>
        public static bool IsNumeric(string para)
        {
            bool rt = false;
            try
            {
                para = para.Replace(".", "");
                para = para.Replace("TL", "");
                para = para.Replace("₺", "");
                para = para.Replace("£", "");
                para = para.Replace("$", "");
                para = para.Replace("€", "");
                para = para.Replace("%", "");
                para = para.Replace(" ", "");
                Convert.ToInt16(para);
                rt = true;
            }
            catch (Exception)
            {
                rt = false;
            }
            return rt;
        }
        /// <summary>
        /// An invalid date, or one in year 1900 or earlier, yields DateTime.Now when bugun is set
        /// and the default DateTime (year 1) otherwise.
        /// </summary>
        public static DateTime isDateValue(string date, bool bugun = false)
        {
            DateTime dtm = new DateTime();
            if (clsGenel.IsDate(date, true))
                dtm = Convert.ToDateTime(date);
            else if (bugun)
                dtm = DateTime.Now;
            return dtm;
        }
        /// <summary>
        /// Each date is turned into a string and re-parsed through IsDate, so a default or pre-1901
        /// date gives 0. Otherwise the result is the whole days of t2 - t1, truncated toward zero:
        /// 10:00 on one day to 09:00 two days later gives 1.
        /// </summary>
        public static int isDateFark(DateTime t1, DateTime t2)
        {
            if (!IsDate(t1.ToString(),true) | !IsDate(t2.ToString(), true))
                return 0;
            return (t2 - t1).Days;
        }

        /// <summary>
        /// Returns the last space-separated token, so a trailing space gives "" and null throws.
        /// </summary>
        public static string GETIR_Soyisim(string isim)
        {
            string[] aIsim = isim.Split(' ');
            return aIsim[aIsim.Length - 1];
        }
        /// <summary>
        /// Joins the first two characters of the first and of the last space-separated token, so
        /// "Abc Defg" gives "AbDe". A single word is used twice ("Deniz" gives "DeDe"), and a token
        /// shorter than two characters is used whole.
        /// </summary>
        public static string isimKisalt(string isim)
        {
            string[] aIsim = isim.Split(' ');
            string isim1 = "";
            string isim2 = "";
            if (aIsim[0].Length < 2)
                isim1 = aIsim[0];
            else
                isim1 = aIsim[0].Substring(0, 2);

            if (aIsim[aIsim.Length - 1].Length < 2)
                isim2 = aIsim[aIsim.Length - 1];
            else
                isim2 = aIsim[aIsim.Length - 1].Substring(0, 2);

            return isim1 + isim2;
        }
        /// <summary>
        /// Reads the default value of HKEY_CLASSES_ROOT\http\shell\open\command and takes the text
        /// between its first pair of double quotes as the program path, then starts it with adres
        /// as the argument. This only works on Windows and needs that value to begin with a quoted
        /// path.
        /// </summary>
        public static void dosyaAc_Web(string adres)
        {
            string sSubKey = @"http\shell\open\command";
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(sSubKey, false);

            // get default browser path
            string sBrowserPath = ((string)regKey.GetValue(null, null)).Split('"')[1];

            // launch default browser
            System.Diagnostics.Process.Start(sBrowserPath, adres);
        }
        /// <summary>
        /// Starts adres directly as the process file name. Whether this opens it through its file
        /// association depends on the runtime's default for StartInfo.UseShellExecute.
        /// </summary>
        public static void dosyaAc_Genel(string adres)
        {
            //Start program directly with file association
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.EnableRaisingEvents = false;
            proc.StartInfo.FileName = adres;
            proc.Start();

        }
        /// <summary>
        /// Removes every forward slash, backslash, single quote and double quote, keeping all other
        /// characters; null throws.
        /// </summary>
        public static string sqlTemizle(string str)
        {
            str = str.Replace("/", "");
            str = str.Replace(@"\", "");
            str = str.Replace("'", "");
            str = str.Replace(@"""", "");
            return str;
        }

        /// <summary>
        /// Uppercases one character at a time with the current culture, so under Turkish culture
        /// 'i' becomes 'İ'.
        /// </summary>
        public static string BuyukHarfeCevir(string str)
        {
            string dTxt = "";
            string h;
            for (int i = 0; i < str.Length; i++)
            {
                h = str.Substring(i, 1);
                h = h.ToUpper();
                dTxt = dTxt + h;
            }
            return dTxt;
        }
        /// <summary>
        /// Accepts "0" to "6", with Sunday = 0, or English day names in any case, and returns the
        /// Turkish name. Anything else gives "".
        /// </summary>
        public static string gunIsmi(string gun)
        {
            string retDeger = "";
            gun = gun.ToLower();
            if (gun == "0" | gun == "sunday")
                retDeger = "Pazar";
            if (gun == "1" | gun == "monday")
                retDeger = "Pazartesi";
            if (gun == "2" | gun == "tuesday")
                retDeger = "Salı";
            if (gun == "3" | gun == "wednesday")
                retDeger = "Çarşamba";
            if (gun == "4" | gun == "thursday")
                retDeger = "Perşembe";
            if (gun == "5" | gun == "friday")
                retDeger = "Cuma";
            if (gun == "6" | gun == "saturday")
                retDeger = "Cumartesi";
            return retDeger;
        }
        /// <summary>
        /// Puts one space after each character and then trims the final one. For "ABC", inserts at
        /// 1, 3 and 5 give "A B C " and the substring gives "A B C".
        /// </summary>
        public static string karakterlerArasiBoslukBirak(string txt, int boslukAdeti = 2)
        {
            string sinirlandirilmisTxtVeri = "";
            try
            {
                int uzunlukTxt = txt.Length;
                //9 x 2 =  9 harf 8 boşluk 
                for (int i = 1; i <= uzunlukTxt * 2; i = i + 2)
                {
                    txt = txt.Insert(i, " ");
                }

                sinirlandirilmisTxtVeri = txt.Substring(0, txt.Length - 1);
            }
            catch
            {
                // Empty input reaches Substring(0, -1) and null fails on Length; both land here
                // and are returned as given.
                sinirlandirilmisTxtVeri = txt;
            }
            return sinirlandirilmisTxtVeri;
        }
        /// <summary>
        /// Maps the six Turkish letters with dots, cedillas or breves to plain ASCII in both cases,
        /// so "çiçek" becomes "cicek"; null throws.
        /// </summary>
        public static string TurkceKarekterTemizle(string txt)
        {
            string retTxt = txt.Replace("ı", "i");
            retTxt = retTxt.Replace("İ", "I");
            retTxt = retTxt.Replace("ğ", "g");
            retTxt = retTxt.Replace("Ğ", "G");
            retTxt = retTxt.Replace("ü", "u");
            retTxt = retTxt.Replace("Ü", "U");
            retTxt = retTxt.Replace("ş", "s");
            retTxt = retTxt.Replace("Ş", "S");
            retTxt = retTxt.Replace("ö", "o");
            retTxt = retTxt.Replace("Ö", "O");
            retTxt = retTxt.Replace("ç", "c");
            retTxt = retTxt.Replace("Ç", "C");

            return retTxt;
        }
        /// <summary>
        /// Spells 0-9 and 10-99 as Turkish words with no space between parts, so 47 gives
        /// "kırkyedi". Negative numbers and numbers from 100 up give "". The words are already
        /// built lowercase, so buyukHarf does not uppercase them.
        /// </summary>
        public static string yaziIle(int sayi, bool buyukHarf = true)
        {
            string sonuc = "";
            try
            {
                sonuc = "";
                if (sayi >= 0 & sayi <= 9)
                    sonuc = yaziIle_Birler(sayi);
                else if (sayi >= 10 & sayi <= 99)
                    sonuc = yaziIle_Onlar(sayi);


                if (!buyukHarf)
                    sonuc = sonuc.ToLower();


            }
            catch
            {
                sonuc = sayi.ToString();
            }
            return sonuc;
        }
        private static string yaziIle_Birler(int sayi, bool buyukHarf = true)
        {
            string sonuc = "";
            if (sayi == 0)
                sonuc = "sifir";
            if (sayi == 1)
                sonuc = "bir";
            if (sayi == 2)
                sonuc = "iki";
            if (sayi == 3)
                sonuc = "üç";
            if (sayi == 4)
                sonuc = "dört";
            if (sayi == 5)
                sonuc = "beş";
            if (sayi == 6)
                sonuc = "altı";
            if (sayi == 7)
                sonuc = "yedi";
            if (sayi == 8)
                sonuc = "sekiz";
            if (sayi == 9)
                sonuc = "dokuz";

            if (!buyukHarf)
                sonuc = sonuc.ToLower();

            return sonuc;
        }
        /// <summary>
        /// Expects exactly two digits: sayiOlan takes the tens digit and sayiOlmayan the ones
        /// digit.
        /// </summary>
        private static string yaziIle_Onlar(int sayi, bool buyukHarf = true)
        {
            string sonuc = "";
            string sayiOlan = sayi.ToString().Substring(0, 1);
            string sayiOlmayan = sayi.ToString().Substring(1, 1);

            // These checks can run in sequence because once sayiOlan holds a word, IsVal reads it
            // as 0, and none of the later checks for 1-9 match again.
            if (IsVal(sayiOlan) == 0)
                sayiOlan = "";
            if (IsVal(sayiOlan) == 1)
                sayiOlan = "on";
            if (IsVal(sayiOlan) == 2)
                sayiOlan = "yirmi";
            if (IsVal(sayiOlan) == 3)
                sayiOlan = "otuz";
            if (IsVal(sayiOlan) == 4)
                sayiOlan = "kırk";
            if (IsVal(sayiOlan) == 5)
                sayiOlan = "elli";
            if (IsVal(sayiOlan) == 6)
                sayiOlan = "altmış";
            if (IsVal(sayiOlan) == 7)
                sayiOlan = "yetmiş";
            if (IsVal(sayiOlan) == 8)
                sayiOlan = "seksen";
            if (IsVal(sayiOlan) == 9)
                sayiOlan = "doksan";

            // A zero ones digit adds nothing, so 30 gives "otuz", and any other digit is spelled
            // by yaziIle_Birler.
            if (IsVal(sayiOlmayan) == 0)
                sayiOlmayan = "";
            else
                sayiOlmayan = yaziIle_Birler(IsVal(sayiOlmayan), buyukHarf);

            sonuc = sayiOlan + sayiOlmayan;

            if (!buyukHarf)
                sonuc = sonuc.ToLower();


            return sonuc;
        }
        /// <summary>
        /// Replaces every oldSeparator with newSeparator. If that leaves more than one newSeparator
        /// and the text ends with one, the final character is dropped. Null or empty input is
        /// returned as is.
        /// </summary>
        public static string CurrencyDecimalSeparator(string str, char oldSeparator, char newSeparator)
        {
            if (string.IsNullOrEmpty(str))
                return str;

            str = str.Replace(oldSeparator, newSeparator);

            // Example: "12,50," with ',' to '.' becomes "12.50." and then "12.50". "1,234,5"
            // becomes "1.234.5" and is kept, since it does not end with a separator.
            if (str.Count(x => x == newSeparator) > 1 && str.EndsWith(newSeparator.ToString()))
                str = str.Substring(0, str.Length - 1);

            return str;
        }

    }
}
