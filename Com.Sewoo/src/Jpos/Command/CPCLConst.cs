using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Command {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']"
	[global::Android.Runtime.Register ("com/sewoo/jpos/command/CPCLConst", DoNotGenerateAcw=true)]
	public abstract class CPCLConst : global::Java.Lang.Object {
		
		// The following are fields from: com.sewoo.jpos.command.CPCLConst

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_0_ROTATION']"
		[Register ("LK_CPCL_0_ROTATION")]
		public const int LkCpcl0Rotation = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_90_ROTATION']"
		[Register ("LK_CPCL_90_ROTATION")]
		public const int LkCpcl90Rotation = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_180_ROTATION']"
		[Register ("LK_CPCL_180_ROTATION")]
		public const int LkCpcl180Rotation = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_270_ROTATION']"
		[Register ("LK_CPCL_270_ROTATION")]
		public const int LkCpcl270Rotation = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_0RATIO']"
		[Register ("LK_CPCL_BCS_0RATIO")]
		public const int LkCpclBcs0ratio = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_1RATIO']"
		[Register ("LK_CPCL_BCS_1RATIO")]
		public const int LkCpclBcs1ratio = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_2RATIO']"
		[Register ("LK_CPCL_BCS_2RATIO")]
		public const int LkCpclBcs2ratio = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_3RATIO']"
		[Register ("LK_CPCL_BCS_3RATIO")]
		public const int LkCpclBcs3ratio = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_4RATIO']"
		[Register ("LK_CPCL_BCS_4RATIO")]
		public const int LkCpclBcs4ratio = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_20RATIO']"
		[Register ("LK_CPCL_BCS_20RATIO")]
		public const int LkCpclBcs20ratio = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_21RATIO']"
		[Register ("LK_CPCL_BCS_21RATIO")]
		public const int LkCpclBcs21ratio = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_22RATIO']"
		[Register ("LK_CPCL_BCS_22RATIO")]
		public const int LkCpclBcs22ratio = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_23RATIO']"
		[Register ("LK_CPCL_BCS_23RATIO")]
		public const int LkCpclBcs23ratio = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_24RATIO']"
		[Register ("LK_CPCL_BCS_24RATIO")]
		public const int LkCpclBcs24ratio = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_25RATIO']"
		[Register ("LK_CPCL_BCS_25RATIO")]
		public const int LkCpclBcs25ratio = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_26RATIO']"
		[Register ("LK_CPCL_BCS_26RATIO")]
		public const int LkCpclBcs26ratio = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_27RATIO']"
		[Register ("LK_CPCL_BCS_27RATIO")]
		public const int LkCpclBcs27ratio = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_28RATIO']"
		[Register ("LK_CPCL_BCS_28RATIO")]
		public const int LkCpclBcs28ratio = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_29RATIO']"
		[Register ("LK_CPCL_BCS_29RATIO")]
		public const int LkCpclBcs29ratio = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_30RATIO']"
		[Register ("LK_CPCL_BCS_30RATIO")]
		public const int LkCpclBcs30ratio = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_128']"
		[Register ("LK_CPCL_BCS_128")]
		public const string LkCpclBcs128 = "128";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_39']"
		[Register ("LK_CPCL_BCS_39")]
		public const string LkCpclBcs39 = "39";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_39C']"
		[Register ("LK_CPCL_BCS_39C")]
		public const string LkCpclBcs39c = "39C";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_39F']"
		[Register ("LK_CPCL_BCS_39F")]
		public const string LkCpclBcs39f = "F39";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_39FC']"
		[Register ("LK_CPCL_BCS_39FC")]
		public const string LkCpclBcs39fc = "F39C";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_93']"
		[Register ("LK_CPCL_BCS_93")]
		public const string LkCpclBcs93 = "93";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_CODABAR']"
		[Register ("LK_CPCL_BCS_CODABAR")]
		public const string LkCpclBcsCodabar = "CODABAR";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_CODABARC']"
		[Register ("LK_CPCL_BCS_CODABARC")]
		public const string LkCpclBcsCodabarc = "CODABAR16";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_DATAMATRIX']"
		[Register ("LK_CPCL_BCS_DATAMATRIX")]
		public const string LkCpclBcsDatamatrix = "DATAMATRIX";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_EAN128']"
		[Register ("LK_CPCL_BCS_EAN128")]
		public const string LkCpclBcsEan128 = "UCCEAN128";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_EAN13']"
		[Register ("LK_CPCL_BCS_EAN13")]
		public const string LkCpclBcsEan13 = "EAN13";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_EAN132']"
		[Register ("LK_CPCL_BCS_EAN132")]
		public const string LkCpclBcsEan132 = "EAN132";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_EAN135']"
		[Register ("LK_CPCL_BCS_EAN135")]
		public const string LkCpclBcsEan135 = "EAN135";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_EAN8']"
		[Register ("LK_CPCL_BCS_EAN8")]
		public const string LkCpclBcsEan8 = "EAN8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_EAN82']"
		[Register ("LK_CPCL_BCS_EAN82")]
		public const string LkCpclBcsEan82 = "EAN82";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_EAN85']"
		[Register ("LK_CPCL_BCS_EAN85")]
		public const string LkCpclBcsEan85 = "EAN85";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_I2OF5']"
		[Register ("LK_CPCL_BCS_I2OF5")]
		public const string LkCpclBcsİ2of5 = "I2OF5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_MAXICODE']"
		[Register ("LK_CPCL_BCS_MAXICODE")]
		public const string LkCpclBcsMaxicode = "MAXICODE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_MSI']"
		[Register ("LK_CPCL_BCS_MSI")]
		public const string LkCpclBcsMsi = "MSI";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_MSI11C']"
		[Register ("LK_CPCL_BCS_MSI11C")]
		public const string LkCpclBcsMsi11c = "MSI1110";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_MSI1C']"
		[Register ("LK_CPCL_BCS_MSI1C")]
		public const string LkCpclBcsMsi1c = "MSI10";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_MSI2C']"
		[Register ("LK_CPCL_BCS_MSI2C")]
		public const string LkCpclBcsMsi2c = "MSI1010";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_PDF417']"
		[Register ("LK_CPCL_BCS_PDF417")]
		public const string LkCpclBcsPdf417 = "PDF-417";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_POSTNET']"
		[Register ("LK_CPCL_BCS_POSTNET")]
		public const string LkCpclBcsPostnet = "POSTNET";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_QRCODE']"
		[Register ("LK_CPCL_BCS_QRCODE")]
		public const string LkCpclBcsQrcode = "QRCODE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_UPCA']"
		[Register ("LK_CPCL_BCS_UPCA")]
		public const string LkCpclBcsUpca = "UPCA";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_UPCA2']"
		[Register ("LK_CPCL_BCS_UPCA2")]
		public const string LkCpclBcsUpca2 = "UPCA2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_UPCA5']"
		[Register ("LK_CPCL_BCS_UPCA5")]
		public const string LkCpclBcsUpca5 = "UPCA5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_UPCE']"
		[Register ("LK_CPCL_BCS_UPCE")]
		public const string LkCpclBcsUpce = "UPCE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_UPCE2']"
		[Register ("LK_CPCL_BCS_UPCE2")]
		public const string LkCpclBcsUpce2 = "UPCE2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BCS_UPCE5']"
		[Register ("LK_CPCL_BCS_UPCE5")]
		public const string LkCpclBcsUpce5 = "UPCE5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_BLACKMARK']"
		[Register ("LK_CPCL_BLACKMARK")]
		public const int LkCpclBlackmark = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_CENTER']"
		[Register ("LK_CPCL_CENTER")]
		public const int LkCpclCenter = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_CENTI']"
		[Register ("LK_CPCL_CENTI")]
		public const int LkCpclCenti = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_CONCAT']"
		[Register ("LK_CPCL_CONCAT")]
		public const int LkCpclConcat = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_CONTINUOUS']"
		[Register ("LK_CPCL_CONTINUOUS")]
		public const int LkCpclContinuous = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_CONT_DARK']"
		[Register ("LK_CPCL_CONT_DARK")]
		public const int LkCpclContDark = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_CONT_DEFAULT']"
		[Register ("LK_CPCL_CONT_DEFAULT")]
		public const int LkCpclContDefault = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_CONT_MEDIUM']"
		[Register ("LK_CPCL_CONT_MEDIUM")]
		public const int LkCpclContMedium = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_CONT_VERY_DARK']"
		[Register ("LK_CPCL_CONT_VERY_DARK")]
		public const int LkCpclContVeryDark = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_CP850']"
		[Register ("LK_CPCL_COUNTRY_CP850")]
		public const string LkCpclCountryCp850 = "CP850";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_FRANCE']"
		[Register ("LK_CPCL_COUNTRY_FRANCE")]
		public const string LkCpclCountryFrance = "FRANCE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_GERMANY']"
		[Register ("LK_CPCL_COUNTRY_GERMANY")]
		public const string LkCpclCountryGermany = "GERMANY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_ITALY']"
		[Register ("LK_CPCL_COUNTRY_ITALY")]
		public const string LkCpclCountryİtaly = "ITALY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_LATIN9']"
		[Register ("LK_CPCL_COUNTRY_LATIN9")]
		public const string LkCpclCountryLatin9 = "LATIN9";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_NORWAY']"
		[Register ("LK_CPCL_COUNTRY_NORWAY")]
		public const string LkCpclCountryNorway = "NORWAY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_SPAIN']"
		[Register ("LK_CPCL_COUNTRY_SPAIN")]
		public const string LkCpclCountrySpain = "SPAIN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_SWEDEN']"
		[Register ("LK_CPCL_COUNTRY_SWEDEN")]
		public const string LkCpclCountrySweden = "SWEDEN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_UK']"
		[Register ("LK_CPCL_COUNTRY_UK")]
		public const string LkCpclCountryUk = "UK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_COUNTRY_USA']"
		[Register ("LK_CPCL_COUNTRY_USA")]
		public const string LkCpclCountryUsa = "USA";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_CROSS_PATTERN']"
		[Register ("LK_CPCL_CROSS_PATTERN")]
		public const int LkCpclCrossPattern = (int) 106;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_DEFAULT_PATTERN']"
		[Register ("LK_CPCL_DEFAULT_PATTERN")]
		public const int LkCpclDefaultPattern = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_DOTS']"
		[Register ("LK_CPCL_DOTS")]
		public const int LkCpclDots = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_FONT_0']"
		[Register ("LK_CPCL_FONT_0")]
		public const int LkCpclFont0 = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_FONT_1']"
		[Register ("LK_CPCL_FONT_1")]
		public const int LkCpclFont1 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_FONT_2']"
		[Register ("LK_CPCL_FONT_2")]
		public const int LkCpclFont2 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_FONT_4']"
		[Register ("LK_CPCL_FONT_4")]
		public const int LkCpclFont4 = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_FONT_5']"
		[Register ("LK_CPCL_FONT_5")]
		public const int LkCpclFont5 = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_FONT_6']"
		[Register ("LK_CPCL_FONT_6")]
		public const int LkCpclFont6 = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_FONT_7']"
		[Register ("LK_CPCL_FONT_7")]
		public const int LkCpclFont7 = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_HORIZON_PATTERN']"
		[Register ("LK_CPCL_HORIZON_PATTERN")]
		public const int LkCpclHorizonPattern = (int) 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_INCH']"
		[Register ("LK_CPCL_INCH")]
		public const int LkCpclİnch = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_LABEL']"
		[Register ("LK_CPCL_LABEL")]
		public const int LkCpclLabel = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_LDIAGON_PATTERN']"
		[Register ("LK_CPCL_LDIAGON_PATTERN")]
		public const int LkCpclLdiagonPattern = (int) 104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_LEFT']"
		[Register ("LK_CPCL_LEFT")]
		public const int LkCpclLeft = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_MILLI']"
		[Register ("LK_CPCL_MILLI")]
		public const int LkCpclMilli = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_NO_ROTATION']"
		[Register ("LK_CPCL_NO_ROTATION")]
		public const int LkCpclNoRotation = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_RDIAGON_PATTERN']"
		[Register ("LK_CPCL_RDIAGON_PATTERN")]
		public const int LkCpclRdiagonPattern = (int) 103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_RIGHT']"
		[Register ("LK_CPCL_RIGHT")]
		public const int LkCpclRight = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_RSS14']"
		[Register ("LK_CPCL_RSS14")]
		public const string LkCpclRss14 = "RSS14";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_RSS14_STACK']"
		[Register ("LK_CPCL_RSS14_STACK")]
		public const string LkCpclRss14Stack = "RSS14STACK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_RSS14_STACK_OMNI']"
		[Register ("LK_CPCL_RSS14_STACK_OMNI")]
		public const string LkCpclRss14StackOmni = "RSS14STACK-OMNI";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_RSS_EXP']"
		[Register ("LK_CPCL_RSS_EXP")]
		public const string LkCpclRssExp = "RSS-EXP";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_RSS_EXP_STACK']"
		[Register ("LK_CPCL_RSS_EXP_STACK")]
		public const string LkCpclRssExpStack = "RSS-EXPSTACK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_RSS_INVALID']"
		[Register ("LK_CPCL_RSS_INVALID")]
		public const int LkCpclRssİnvalid = unchecked ((int) 0xffffffff);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_RSS_LTD']"
		[Register ("LK_CPCL_RSS_LTD")]
		public const string LkCpclRssLtd = "RSS-LTD";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_SQUARE_PATTERN']"
		[Register ("LK_CPCL_SQUARE_PATTERN")]
		public const int LkCpclSquarePattern = (int) 105;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_1HEIGHT']"
		[Register ("LK_CPCL_TXT_1HEIGHT")]
		public const int LkCpclTxt1height = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_1WIDTH']"
		[Register ("LK_CPCL_TXT_1WIDTH")]
		public const int LkCpclTxt1width = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_2HEIGHT']"
		[Register ("LK_CPCL_TXT_2HEIGHT")]
		public const int LkCpclTxt2height = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_2WIDTH']"
		[Register ("LK_CPCL_TXT_2WIDTH")]
		public const int LkCpclTxt2width = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_3HEIGHT']"
		[Register ("LK_CPCL_TXT_3HEIGHT")]
		public const int LkCpclTxt3height = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_3WIDTH']"
		[Register ("LK_CPCL_TXT_3WIDTH")]
		public const int LkCpclTxt3width = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_4HEIGHT']"
		[Register ("LK_CPCL_TXT_4HEIGHT")]
		public const int LkCpclTxt4height = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_4WIDTH']"
		[Register ("LK_CPCL_TXT_4WIDTH")]
		public const int LkCpclTxt4width = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_5HEIGHT']"
		[Register ("LK_CPCL_TXT_5HEIGHT")]
		public const int LkCpclTxt5height = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_5WIDTH']"
		[Register ("LK_CPCL_TXT_5WIDTH")]
		public const int LkCpclTxt5width = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_6HEIGHT']"
		[Register ("LK_CPCL_TXT_6HEIGHT")]
		public const int LkCpclTxt6height = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_6WIDTH']"
		[Register ("LK_CPCL_TXT_6WIDTH")]
		public const int LkCpclTxt6width = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_7HEIGHT']"
		[Register ("LK_CPCL_TXT_7HEIGHT")]
		public const int LkCpclTxt7height = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_7WIDTH']"
		[Register ("LK_CPCL_TXT_7WIDTH")]
		public const int LkCpclTxt7width = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_8HEIGHT']"
		[Register ("LK_CPCL_TXT_8HEIGHT")]
		public const int LkCpclTxt8height = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_8WIDTH']"
		[Register ("LK_CPCL_TXT_8WIDTH")]
		public const int LkCpclTxt8width = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_9HEIGHT']"
		[Register ("LK_CPCL_TXT_9HEIGHT")]
		public const int LkCpclTxt9height = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_9WIDTH']"
		[Register ("LK_CPCL_TXT_9WIDTH")]
		public const int LkCpclTxt9width = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_10HEIGHT']"
		[Register ("LK_CPCL_TXT_10HEIGHT")]
		public const int LkCpclTxt10height = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_10WIDTH']"
		[Register ("LK_CPCL_TXT_10WIDTH")]
		public const int LkCpclTxt10width = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_11HEIGHT']"
		[Register ("LK_CPCL_TXT_11HEIGHT")]
		public const int LkCpclTxt11height = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_11WIDTH']"
		[Register ("LK_CPCL_TXT_11WIDTH")]
		public const int LkCpclTxt11width = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_12HEIGHT']"
		[Register ("LK_CPCL_TXT_12HEIGHT")]
		public const int LkCpclTxt12height = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_12WIDTH']"
		[Register ("LK_CPCL_TXT_12WIDTH")]
		public const int LkCpclTxt12width = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_13HEIGHT']"
		[Register ("LK_CPCL_TXT_13HEIGHT")]
		public const int LkCpclTxt13height = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_13WIDTH']"
		[Register ("LK_CPCL_TXT_13WIDTH")]
		public const int LkCpclTxt13width = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_14HEIGHT']"
		[Register ("LK_CPCL_TXT_14HEIGHT")]
		public const int LkCpclTxt14height = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_14WIDTH']"
		[Register ("LK_CPCL_TXT_14WIDTH")]
		public const int LkCpclTxt14width = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_15HEIGHT']"
		[Register ("LK_CPCL_TXT_15HEIGHT")]
		public const int LkCpclTxt15height = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_15WIDTH']"
		[Register ("LK_CPCL_TXT_15WIDTH")]
		public const int LkCpclTxt15width = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_16HEIGHT']"
		[Register ("LK_CPCL_TXT_16HEIGHT")]
		public const int LkCpclTxt16height = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_TXT_16WIDTH']"
		[Register ("LK_CPCL_TXT_16WIDTH")]
		public const int LkCpclTxt16width = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_VCONCAT']"
		[Register ("LK_CPCL_VCONCAT")]
		public const int LkCpclVconcat = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CPCL_VERTICAL_PATTERN']"
		[Register ("LK_CPCL_VERTICAL_PATTERN")]
		public const int LkCpclVerticalPattern = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_CREATE_ERROR']"
		[Register ("LK_CREATE_ERROR")]
		public const int LkCreateError = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_FAIL']"
		[Register ("LK_FAIL")]
		public const int LkFail = unchecked ((int) 0xffffffff);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_NOT_OPENED']"
		[Register ("LK_NOT_OPENED")]
		public const int LkNotOpened = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_STS_CPCL_BATTERY_LOW']"
		[Register ("LK_STS_CPCL_BATTERY_LOW")]
		public const int LkStsCpclBatteryLow = (int) 0x00000008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_STS_CPCL_BUSY']"
		[Register ("LK_STS_CPCL_BUSY")]
		public const int LkStsCpclBusy = (int) 0x00000001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_STS_CPCL_COVER_OPEN']"
		[Register ("LK_STS_CPCL_COVER_OPEN")]
		public const int LkStsCpclCoverOpen = (int) 0x00000004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_STS_CPCL_NORMAL']"
		[Register ("LK_STS_CPCL_NORMAL")]
		public const int LkStsCpclNormal = (int) 0x00000000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_STS_CPCL_PAPER_EMPTY']"
		[Register ("LK_STS_CPCL_PAPER_EMPTY")]
		public const int LkStsCpclPaperEmpty = (int) 0x00000002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_STS_CPCL_TIMEOUT']"
		[Register ("LK_STS_CPCL_TIMEOUT")]
		public const int LkStsCpclTimeout = (int) 0x00000100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_SUCCESS']"
		[Register ("LK_SUCCESS")]
		public const int LkSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_TXX_MODEL']"
		[Register ("LK_TXX_MODEL")]
		public const int LkTxxModel = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_PXX_MODEL']"
		[Register ("LK_PXX_MODEL")]
		public const int LkPxxModel = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='CPCLConst']/field[@name='LK_BXX_MODEL']"
		[Register ("LK_BXX_MODEL")]
		public const int LkBxxModel = (int) 1;

		/// <summary>
		/// The constructor is internal, so code outside this assembly cannot derive from CPCLConst.
		/// Because the class is abstract it cannot be instantiated either. Callers only read its
		/// constants, and those constants are compiled into the caller as literal values. Changing
		/// a value here therefore has no effect on already built callers until they are rebuilt,
		/// and the value must still match what the Java side expects under the registered field
		/// name.
		/// </summary>
		internal CPCLConst ()
		{
		}
	}

	/// <summary>
	/// Kept only so code that names this type gets a compile-time error pointing at CPCLConst. The
	/// true argument to Obsolete turns any use into an error rather than a warning. It maps to the
	/// same Java type as CPCLConst, so no new Java class is involved.
	/// </summary>
	[global::Android.Runtime.Register ("com/sewoo/jpos/command/CPCLConst", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'CPCLConst' type. This type will be removed in a future release.", true)]
	public abstract class CPCLConstConsts : CPCLConst {

		/// <summary>
		/// The private constructor, together with the abstract modifier, means neither an instance
		/// nor a subclass of this type can be made. Its only role is the obsolete-name redirect.
		/// </summary>
		private CPCLConstConsts ()
		{
		}
	}

	/// <summary>
	/// Used when a Java object only known to implement CPCLConst crosses into managed code. It has
	/// no Java callable wrapper of its own, since the Java type already exists on the device side.
	/// </summary>
	[Register ("com/sewoo/jpos/command/CPCLConst", DoNotGenerateAcw=true)]
	internal class ICPCLConstInvoker : Java.Lang.Object, ICPCLConst {
		
		/// <summary>
		/// Member and type lookups for the Java type com.sewoo.jpos.command.CPCLConst are cached
		/// here once per AppDomain. The JNI name must match the Register attributes in this file,
		/// or the lookups resolve a different Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/command/CPCLConst", typeof (ICPCLConstInvoker));
		
		/// <summary>
		/// The JNI class reference for the declared Java type, taken from the shared peer members.
		/// It is owned by _members, so it is not released in Dispose, unlike class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			// Read on every Validate call. The cached JniPeerType is used, so no new JNI reference
			// is made per call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared cache so base-class member lookups for this invoker use the CPCLConst
		/// JNI type rather than java.lang.Object.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class used as the base for JNI member lookups through this invoker. It is the
		/// runtime class captured in the constructor, not the declared type in java_class_ref.
		/// Lookups therefore resolve against what the Java object actually is.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that owns the peer members. Base-class dispatch compares against it to
		/// decide whether a call goes through this binding's cached members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds a JNI global reference owned by this instance, or IntPtr.Zero when there is none.
		/// It is set only in the constructor and cleared only in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gets the managed ICPCLConst wrapper for a Java handle. Java.Lang.Object.GetObject
		/// decides, according to transfer, whether the handle's reference is taken over, copied or
		/// left to the caller. A caller passing TransferLocalRef or TransferGlobalRef must not
		/// delete that reference itself afterward.
		/// </summary>
		public static ICPCLConst GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Going through Java.Lang.Object.GetObject, rather than calling the invoker
			// constructor directly, reuses an existing managed peer for the same Java object when
			// one is registered.
			return global::Java.Lang.Object.GetObject<ICPCLConst> (handle, transfer);
		}

		/// <summary>
		/// Confirms that the Java object behind the handle is an instance of
		/// com.sewoo.jpos.command.CPCLConst before any wrapper is built around it. This is a static
		/// method so it can run inside the constructor's base call, before the instance exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is made against the declared Java type taken from _members, so any Java
			// subclass or implementor passes. The exception message names the actual Java class of
			// the instance, which helps trace where a mismatched handle came from.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sewoo.jpos.command.CPCLConst"));
			// The handle is returned unchanged. Ownership stays as the caller's transfer argument
			// describes; this method neither adds nor removes a reference.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor, then lets the base class
		/// release the object handle. Both happen whether disposing is true or false, because a JNI
		/// global reference leaks unless it is deleted explicitly.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// A zero class_ref means there is nothing to release. That happens when the
			// constructor threw before the reference was made, or when Dispose already ran.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose call a no-op here, so the same
			// global reference is never deleted twice. It also stops ThresholdClass from handing
			// out a deleted reference.
			this.class_ref = IntPtr.Zero;
			// The base is disposed last, so the instance handle outlives the class reference only
			// for the length of this method.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate inside the base-constructor argument, so it is
		/// checked before the base Java.Lang.Object takes ownership of it. A handle of the wrong
		/// Java type throws here, and the base constructor never runs.
		/// </summary>
		public ICPCLConstInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// JNIEnv.GetObjectClass returns the runtime class of this object, which can be a
			// subclass of com.sewoo.jpos.command.CPCLConst. It also returns a local reference,
			// which is only valid until the current JNI frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The class is promoted to a global reference so it stays valid after the frame ends.
			// ThresholdClass can then hand it out for the life of this invoker. This instance owns
			// the reference and releases it in Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is no longer needed. Deleting it at
			// once keeps the JNI local reference table from filling up when many invokers are made
			// in a single native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
