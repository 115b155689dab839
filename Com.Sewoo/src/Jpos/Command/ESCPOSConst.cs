using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Command {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']"
	[global::Android.Runtime.Register ("com/sewoo/jpos/command/ESCPOSConst", DoNotGenerateAcw=true)]
	public abstract class ESCPOSConst : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='CD_PIN_FIVE']"
		[Register ("CD_PIN_FIVE")]
		public const int CdPinFive = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='CD_PIN_TWO']"
		[Register ("CD_PIN_TWO")]
		public const int CdPinTwo = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='DEFAULT_NAD_VALUE']"
		[Register ("DEFAULT_NAD_VALUE")]
		public const int DefaultNadValue = (int) 66;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='DEFAULT_PCB_VALUE']"
		[Register ("DEFAULT_PCB_VALUE")]
		public const int DefaultPcbValue = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='DEFAULT_TIMEOUT']"
		[Register ("DEFAULT_TIMEOUT")]
		public const int DefaultTimeout = (int) 2000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='DIRECTION_BOTTOM_TOP']"
		[Register ("DIRECTION_BOTTOM_TOP")]
		public const int DirectionBottomTop = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='DIRECTION_LEFT_RIGHT']"
		[Register ("DIRECTION_LEFT_RIGHT")]
		public const int DirectionLeftRight = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='DIRECTION_RIGHT_LEFT']"
		[Register ("DIRECTION_RIGHT_LEFT")]
		public const int DirectionRightLeft = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='DIRECTION_TOP_BOTTOM']"
		[Register ("DIRECTION_TOP_BOTTOM")]
		public const int DirectionTopBottom = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='DUMMY_TIMEOUT']"
		[Register ("DUMMY_TIMEOUT")]
		public const int DummyTimeout = (int) 2000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='EMV_SIZE']"
		[Register ("EMV_SIZE")]
		public const int EmvSize = (int) 2062;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='EOT']"
		[Register ("EOT")]
		public const int Eot = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_BASE']"
		[Register ("ERR_BASE")]
		public const int ErrBase = (int) 4096;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_COMNUM']"
		[Register ("ERR_COMNUM")]
		public const int ErrComnum = (int) 4096;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_INITPORT']"
		[Register ("ERR_INITPORT")]
		public const int Errİnitport = (int) 4097;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_LRC']"
		[Register ("ERR_LRC")]
		public const int ErrLrc = (int) 4098;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_NACK']"
		[Register ("ERR_NACK")]
		public const int ErrNack = (int) 4105;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_PARITY']"
		[Register ("ERR_PARITY")]
		public const int ErrParity = (int) 4106;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_READER_MUTE']"
		[Register ("ERR_READER_MUTE")]
		public const int ErrReaderMute = (int) 4099;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_READPORT']"
		[Register ("ERR_READPORT")]
		public const int ErrReadport = (int) 4103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_RESYNCH']"
		[Register ("ERR_RESYNCH")]
		public const int ErrResynch = (int) 4101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_SEQUENCE_NUMBER']"
		[Register ("ERR_SEQUENCE_NUMBER")]
		public const int ErrSequenceNumber = (int) 4100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_SERIOUS_ERROR']"
		[Register ("ERR_SERIOUS_ERROR")]
		public const int ErrSeriousError = (int) 4104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ERR_WRITEPORT']"
		[Register ("ERR_WRITEPORT")]
		public const int ErrWriteport = (int) 4102;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='ETX']"
		[Register ("ETX")]
		public const sbyte Etx = (sbyte) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='FOUND']"
		[Register ("FOUND")]
		public const int Found = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='GBP_SIZE']"
		[Register ("GBP_SIZE")]
		public const int GbpSize = (int) 259;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_ALIGNMENT_CENTER']"
		[Register ("LK_ALIGNMENT_CENTER")]
		public const int LkAlignmentCenter = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_ALIGNMENT_LEFT']"
		[Register ("LK_ALIGNMENT_LEFT")]
		public const int LkAlignmentLeft = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_ALIGNMENT_RIGHT']"
		[Register ("LK_ALIGNMENT_RIGHT")]
		public const int LkAlignmentRight = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_Codabar']"
		[Register ("LK_BCS_Codabar")]
		public const int LKBCSCodabar = (int) 108;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_Code128']"
		[Register ("LK_BCS_Code128")]
		public const int LKBCSCode128 = (int) 111;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_Code39']"
		[Register ("LK_BCS_Code39")]
		public const int LKBCSCode39 = (int) 109;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_Code93']"
		[Register ("LK_BCS_Code93")]
		public const int LKBCSCode93 = (int) 110;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_EAN13']"
		[Register ("LK_BCS_EAN13")]
		public const int LkBcsEan13 = (int) 104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_EAN8']"
		[Register ("LK_BCS_EAN8")]
		public const int LkBcsEan8 = (int) 103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_ITF']"
		[Register ("LK_BCS_ITF")]
		public const int LkBcsİtf = (int) 107;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_JAN13']"
		[Register ("LK_BCS_JAN13")]
		public const int LkBcsJan13 = (int) 106;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_JAN8']"
		[Register ("LK_BCS_JAN8")]
		public const int LkBcsJan8 = (int) 105;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_UPCA']"
		[Register ("LK_BCS_UPCA")]
		public const int LkBcsUpca = (int) 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BCS_UPCE']"
		[Register ("LK_BCS_UPCE")]
		public const int LkBcsUpce = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BITMAP_HEIGHT_DOUBLE']"
		[Register ("LK_BITMAP_HEIGHT_DOUBLE")]
		public const int LkBitmapHeightDouble = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BITMAP_NORMAL']"
		[Register ("LK_BITMAP_NORMAL")]
		public const int LkBitmapNormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BITMAP_WIDTH_DOUBLE']"
		[Register ("LK_BITMAP_WIDTH_DOUBLE")]
		public const int LkBitmapWidthDouble = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BITMAP_WIDTH_HEIGHT_DOUBLE']"
		[Register ("LK_BITMAP_WIDTH_HEIGHT_DOUBLE")]
		public const int LkBitmapWidthHeightDouble = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_BXX_MODEL']"
		[Register ("LK_BXX_MODEL")]
		public const int LkBxxModel = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CHECKSUM_ERROR']"
		[Register ("LK_CHECKSUM_ERROR")]
		public const int LkChecksumError = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP1250']"
		[Register ("LK_CODEPAGE_CP1250")]
		public const int LkCodepageCp1250 = (int) 48;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP1251']"
		[Register ("LK_CODEPAGE_CP1251")]
		public const int LkCodepageCp1251 = (int) 50;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP1252']"
		[Register ("LK_CODEPAGE_CP1252")]
		public const int LkCodepageCp1252 = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP1253']"
		[Register ("LK_CODEPAGE_CP1253")]
		public const int LkCodepageCp1253 = (int) 40;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP1254']"
		[Register ("LK_CODEPAGE_CP1254")]
		public const int LkCodepageCp1254 = (int) 49;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP1256']"
		[Register ("LK_CODEPAGE_CP1256")]
		public const int LkCodepageCp1256 = (int) 57;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP1257']"
		[Register ("LK_CODEPAGE_CP1257")]
		public const int LkCodepageCp1257 = (int) 54;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP1258']"
		[Register ("LK_CODEPAGE_CP1258")]
		public const int LkCodepageCp1258 = (int) 55;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP437']"
		[Register ("LK_CODEPAGE_CP437")]
		public const int LkCodepageCp437 = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP737']"
		[Register ("LK_CODEPAGE_CP737")]
		public const int LkCodepageCp737 = (int) 41;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP850']"
		[Register ("LK_CODEPAGE_CP850")]
		public const int LkCodepageCp850 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP852']"
		[Register ("LK_CODEPAGE_CP852")]
		public const int LkCodepageCp852 = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP857']"
		[Register ("LK_CODEPAGE_CP857")]
		public const int LkCodepageCp857 = (int) 42;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP858']"
		[Register ("LK_CODEPAGE_CP858")]
		public const int LkCodepageCp858 = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP860']"
		[Register ("LK_CODEPAGE_CP860")]
		public const int LkCodepageCp860 = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP862MD']"
		[Register ("LK_CODEPAGE_CP862MD")]
		public const int LkCodepageCp862md = (int) 45;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP863']"
		[Register ("LK_CODEPAGE_CP863")]
		public const int LkCodepageCp863 = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP864']"
		[Register ("LK_CODEPAGE_CP864")]
		public const int LkCodepageCp864 = (int) 44;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP865']"
		[Register ("LK_CODEPAGE_CP865")]
		public const int LkCodepageCp865 = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_CP866']"
		[Register ("LK_CODEPAGE_CP866")]
		public const int LkCodepageCp866 = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_FINAL']"
		[Register ("LK_CODEPAGE_FINAL")]
		public const int LkCodepageFinal = (int) 58;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_INVALID']"
		[Register ("LK_CODEPAGE_INVALID")]
		public const int LkCodepageİnvalid = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_ISO_8859_1']"
		[Register ("LK_CODEPAGE_ISO_8859_1")]
		public const int LkCodepageİso88591 = (int) 58;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_ISO_8859_2']"
		[Register ("LK_CODEPAGE_ISO_8859_2")]
		public const int LkCodepageİso88592 = (int) 46;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_ISO_8859_7']"
		[Register ("LK_CODEPAGE_ISO_8859_7")]
		public const int LkCodepageİso88597 = (int) 56;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_ISO_8859_9']"
		[Register ("LK_CODEPAGE_ISO_8859_9")]
		public const int LkCodepageİso88599 = (int) 43;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_KATAKANA']"
		[Register ("LK_CODEPAGE_KATAKANA")]
		public const int LkCodepageKatakana = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_MOZOVIA']"
		[Register ("LK_CODEPAGE_MOZOVIA")]
		public const int LkCodepageMozovia = (int) 47;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_SUCCESS']"
		[Register ("LK_CODEPAGE_SUCCESS")]
		public const int LkCodepageSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_TIS11']"
		[Register ("LK_CODEPAGE_TIS11")]
		public const int LkCodepageTis11 = (int) 53;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_TIS14']"
		[Register ("LK_CODEPAGE_TIS14")]
		public const int LkCodepageTis14 = (int) 51;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CODEPAGE_TIS17']"
		[Register ("LK_CODEPAGE_TIS17")]
		public const int LkCodepageTis17 = (int) 52;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_CREATE_ERROR']"
		[Register ("LK_CREATE_ERROR")]
		public const int LkCreateError = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_FAIL']"
		[Register ("LK_FAIL")]
		public const int LkFail = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_FNT_BOLD']"
		[Register ("LK_FNT_BOLD")]
		public const int LkFntBold = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_FNT_DEFAULT']"
		[Register ("LK_FNT_DEFAULT")]
		public const int LkFntDefault = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_FNT_FONTB']"
		[Register ("LK_FNT_FONTB")]
		public const int LkFntFontb = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_FNT_REVERSE']"
		[Register ("LK_FNT_REVERSE")]
		public const int LkFntReverse = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_FNT_UNDERLINE']"
		[Register ("LK_FNT_UNDERLINE")]
		public const int LkFntUnderline = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_FNT_UNDERLINE2']"
		[Register ("LK_FNT_UNDERLINE2")]
		public const int LkFntUnderline2 = (int) 256;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_HRI_TEXT_ABOVE']"
		[Register ("LK_HRI_TEXT_ABOVE")]
		public const int LkHriTextAbove = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_HRI_TEXT_BELOW']"
		[Register ("LK_HRI_TEXT_BELOW")]
		public const int LkHriTextBelow = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_HRI_TEXT_NONE']"
		[Register ("LK_HRI_TEXT_NONE")]
		public const int LkHriTextNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_IC_INSERTED']"
		[Register ("LK_IC_INSERTED")]
		public const int Lkİcİnserted = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_IC_UNINSERTED']"
		[Register ("LK_IC_UNINSERTED")]
		public const int LkİcUninserted = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_MSR_TRACK_1']"
		[Register ("LK_MSR_TRACK_1")]
		public const int LkMsrTrack1 = (int) 49;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_MSR_TRACK_12']"
		[Register ("LK_MSR_TRACK_12")]
		public const int LkMsrTrack12 = (int) 51;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_MSR_TRACK_2']"
		[Register ("LK_MSR_TRACK_2")]
		public const int LkMsrTrack2 = (int) 50;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_MSR_TRACK_23']"
		[Register ("LK_MSR_TRACK_23")]
		public const int LkMsrTrack23 = (int) 54;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_MSR_TRACK_3']"
		[Register ("LK_MSR_TRACK_3")]
		public const int LkMsrTrack3 = (int) 52;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_NOT_OPENED']"
		[Register ("LK_NOT_OPENED")]
		public const int LkNotOpened = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_PXX_MODEL']"
		[Register ("LK_PXX_MODEL")]
		public const int LkPxxModel = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_EC_LEVEL_H']"
		[Register ("LK_QRCODE_EC_LEVEL_H")]
		public const int LkQrcodeEcLevelH = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_EC_LEVEL_L']"
		[Register ("LK_QRCODE_EC_LEVEL_L")]
		public const int LkQrcodeEcLevelL = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_EC_LEVEL_M']"
		[Register ("LK_QRCODE_EC_LEVEL_M")]
		public const int LkQrcodeEcLevelM = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_EC_LEVEL_Q']"
		[Register ("LK_QRCODE_EC_LEVEL_Q")]
		public const int LkQrcodeEcLevelQ = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_1']"
		[Register ("LK_QRCODE_VERSION_1")]
		public const int LkQrcodeVersion1 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_10']"
		[Register ("LK_QRCODE_VERSION_10")]
		public const int LkQrcodeVersion10 = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_11']"
		[Register ("LK_QRCODE_VERSION_11")]
		public const int LkQrcodeVersion11 = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_12']"
		[Register ("LK_QRCODE_VERSION_12")]
		public const int LkQrcodeVersion12 = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_13']"
		[Register ("LK_QRCODE_VERSION_13")]
		public const int LkQrcodeVersion13 = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_14']"
		[Register ("LK_QRCODE_VERSION_14")]
		public const int LkQrcodeVersion14 = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_15']"
		[Register ("LK_QRCODE_VERSION_15")]
		public const int LkQrcodeVersion15 = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_16']"
		[Register ("LK_QRCODE_VERSION_16")]
		public const int LkQrcodeVersion16 = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_17']"
		[Register ("LK_QRCODE_VERSION_17")]
		public const int LkQrcodeVersion17 = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_18']"
		[Register ("LK_QRCODE_VERSION_18")]
		public const int LkQrcodeVersion18 = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_19']"
		[Register ("LK_QRCODE_VERSION_19")]
		public const int LkQrcodeVersion19 = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_2']"
		[Register ("LK_QRCODE_VERSION_2")]
		public const int LkQrcodeVersion2 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_20']"
		[Register ("LK_QRCODE_VERSION_20")]
		public const int LkQrcodeVersion20 = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_21']"
		[Register ("LK_QRCODE_VERSION_21")]
		public const int LkQrcodeVersion21 = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_22']"
		[Register ("LK_QRCODE_VERSION_22")]
		public const int LkQrcodeVersion22 = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_23']"
		[Register ("LK_QRCODE_VERSION_23")]
		public const int LkQrcodeVersion23 = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_24']"
		[Register ("LK_QRCODE_VERSION_24")]
		public const int LkQrcodeVersion24 = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_25']"
		[Register ("LK_QRCODE_VERSION_25")]
		public const int LkQrcodeVersion25 = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_26']"
		[Register ("LK_QRCODE_VERSION_26")]
		public const int LkQrcodeVersion26 = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_27']"
		[Register ("LK_QRCODE_VERSION_27")]
		public const int LkQrcodeVersion27 = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_28']"
		[Register ("LK_QRCODE_VERSION_28")]
		public const int LkQrcodeVersion28 = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_29']"
		[Register ("LK_QRCODE_VERSION_29")]
		public const int LkQrcodeVersion29 = (int) 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_3']"
		[Register ("LK_QRCODE_VERSION_3")]
		public const int LkQrcodeVersion3 = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_30']"
		[Register ("LK_QRCODE_VERSION_30")]
		public const int LkQrcodeVersion30 = (int) 30;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_31']"
		[Register ("LK_QRCODE_VERSION_31")]
		public const int LkQrcodeVersion31 = (int) 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_32']"
		[Register ("LK_QRCODE_VERSION_32")]
		public const int LkQrcodeVersion32 = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_33']"
		[Register ("LK_QRCODE_VERSION_33")]
		public const int LkQrcodeVersion33 = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_34']"
		[Register ("LK_QRCODE_VERSION_34")]
		public const int LkQrcodeVersion34 = (int) 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_35']"
		[Register ("LK_QRCODE_VERSION_35")]
		public const int LkQrcodeVersion35 = (int) 35;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_36']"
		[Register ("LK_QRCODE_VERSION_36")]
		public const int LkQrcodeVersion36 = (int) 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_37']"
		[Register ("LK_QRCODE_VERSION_37")]
		public const int LkQrcodeVersion37 = (int) 37;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_38']"
		[Register ("LK_QRCODE_VERSION_38")]
		public const int LkQrcodeVersion38 = (int) 38;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_39']"
		[Register ("LK_QRCODE_VERSION_39")]
		public const int LkQrcodeVersion39 = (int) 39;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_4']"
		[Register ("LK_QRCODE_VERSION_4")]
		public const int LkQrcodeVersion4 = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_40']"
		[Register ("LK_QRCODE_VERSION_40")]
		public const int LkQrcodeVersion40 = (int) 40;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_5']"
		[Register ("LK_QRCODE_VERSION_5")]
		public const int LkQrcodeVersion5 = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_6']"
		[Register ("LK_QRCODE_VERSION_6")]
		public const int LkQrcodeVersion6 = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_7']"
		[Register ("LK_QRCODE_VERSION_7")]
		public const int LkQrcodeVersion7 = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_8']"
		[Register ("LK_QRCODE_VERSION_8")]
		public const int LkQrcodeVersion8 = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_9']"
		[Register ("LK_QRCODE_VERSION_9")]
		public const int LkQrcodeVersion9 = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_QRCODE_VERSION_AUTO']"
		[Register ("LK_QRCODE_VERSION_AUTO")]
		public const int LkQrcodeVersionAuto = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_STS_BATTERY_LOW']"
		[Register ("LK_STS_BATTERY_LOW")]
		public const int LkStsBatteryLow = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_STS_COVER_OPEN']"
		[Register ("LK_STS_COVER_OPEN")]
		public const int LkStsCoverOpen = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_STS_MSR_READ']"
		[Register ("LK_STS_MSR_READ")]
		public const int LkStsMsrRead = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_STS_NORMAL']"
		[Register ("LK_STS_NORMAL")]
		public const int LkStsNormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_STS_PAPER_EMPTY']"
		[Register ("LK_STS_PAPER_EMPTY")]
		public const int LkStsPaperEmpty = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_STS_PRINTEROFF']"
		[Register ("LK_STS_PRINTEROFF")]
		public const int LkStsPrinteroff = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_SUCCESS']"
		[Register ("LK_SUCCESS")]
		public const int LkSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TIMEOUT_ERROR']"
		[Register ("LK_TIMEOUT_ERROR")]
		public const int LkTimeoutError = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_1HEIGHT']"
		[Register ("LK_TXT_1HEIGHT")]
		public const int LkTxt1height = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_1WIDTH']"
		[Register ("LK_TXT_1WIDTH")]
		public const int LkTxt1width = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_2HEIGHT']"
		[Register ("LK_TXT_2HEIGHT")]
		public const int LkTxt2height = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_2WIDTH']"
		[Register ("LK_TXT_2WIDTH")]
		public const int LkTxt2width = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_3HEIGHT']"
		[Register ("LK_TXT_3HEIGHT")]
		public const int LkTxt3height = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_3WIDTH']"
		[Register ("LK_TXT_3WIDTH")]
		public const int LkTxt3width = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_4HEIGHT']"
		[Register ("LK_TXT_4HEIGHT")]
		public const int LkTxt4height = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_4WIDTH']"
		[Register ("LK_TXT_4WIDTH")]
		public const int LkTxt4width = (int) 48;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_5HEIGHT']"
		[Register ("LK_TXT_5HEIGHT")]
		public const int LkTxt5height = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_5WIDTH']"
		[Register ("LK_TXT_5WIDTH")]
		public const int LkTxt5width = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_6HEIGHT']"
		[Register ("LK_TXT_6HEIGHT")]
		public const int LkTxt6height = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_6WIDTH']"
		[Register ("LK_TXT_6WIDTH")]
		public const int LkTxt6width = (int) 80;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_7HEIGHT']"
		[Register ("LK_TXT_7HEIGHT")]
		public const int LkTxt7height = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_7WIDTH']"
		[Register ("LK_TXT_7WIDTH")]
		public const int LkTxt7width = (int) 96;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_8HEIGHT']"
		[Register ("LK_TXT_8HEIGHT")]
		public const int LkTxt8height = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXT_8WIDTH']"
		[Register ("LK_TXT_8WIDTH")]
		public const int LkTxt8width = (int) 112;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_TXX_MODEL']"
		[Register ("LK_TXX_MODEL")]
		public const int LkTxxModel = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_UNIT_DOT']"
		[Register ("LK_UNIT_DOT")]
		public const int LkUnitDot = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_UNIT_INCH']"
		[Register ("LK_UNIT_INCH")]
		public const int LkUnitİnch = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_UNIT_MM']"
		[Register ("LK_UNIT_MM")]
		public const int LkUnitMm = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_UNKNOWN']"
		[Register ("LK_UNKNOWN")]
		public const int LkUnknown = (int) -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_VISCII_INVALID']"
		[Register ("LK_VISCII_INVALID")]
		public const int LkVisciiİnvalid = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_VISCII_NOT_SETUP']"
		[Register ("LK_VISCII_NOT_SETUP")]
		public const int LkVisciiNotSetup = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_VISCII_NOT_SUPPORTED']"
		[Register ("LK_VISCII_NOT_SUPPORTED")]
		public const int LkVisciiNotSupported = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='LK_VISCII_SUCCESS']"
		[Register ("LK_VISCII_SUCCESS")]
		public const int LkVisciiSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='MAXTRY']"
		[Register ("MAXTRY")]
		public const int Maxtry = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='NOT_FOUND']"
		[Register ("NOT_FOUND")]
		public const int NotFound = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='NO_ERR']"
		[Register ("NO_ERR")]
		public const int NoErr = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='RESYNCH']"
		[Register ("RESYNCH")]
		public const int Resynch = (int) 192;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='STS_CD_CLOSE']"
		[Register ("STS_CD_CLOSE")]
		public const int StsCdClose = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='STS_CD_OPEN']"
		[Register ("STS_CD_OPEN")]
		public const int StsCdOpen = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='STS_COVEROPEN']"
		[Register ("STS_COVEROPEN")]
		public const int StsCoveropen = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='STS_NORMAL']"
		[Register ("STS_NORMAL")]
		public const int StsNormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='STS_PAPEREMPTY']"
		[Register ("STS_PAPEREMPTY")]
		public const int StsPaperempty = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='STS_PAPERNEAREMPTY']"
		[Register ("STS_PAPERNEAREMPTY")]
		public const int StsPapernearempty = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/class[@name='ESCPOSConst']/field[@name='STX']"
		[Register ("STX")]
		public const sbyte Stx = (sbyte) 2;

		/// <summary>
		/// Every value above is a C# const, so a caller compiles the number into its own assembly.
		/// Changing a value here has no effect on a caller until that caller is rebuilt.
		/// </summary>
		internal ESCPOSConst ()
		{
		}
	}

	/// <summary>
	/// The true argument to Obsolete turns any use of this type into a compile error. It registers
	/// the same Java class as ESCPOSConst and derives from it. The private constructor blocks both
	/// creation and further derivation.
	/// </summary>
	[global::System.Obsolete ("Use the 'ESCPOSConst' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/sewoo/jpos/command/ESCPOSConst", DoNotGenerateAcw=true)]
	public abstract class ESCPOSConstConsts : global::Com.Sewoo.Jpos.Command.ESCPOSConst {
		/// <summary>
		/// Private, so even this assembly cannot create an instance. Only the type name stays
		/// usable, to produce the compile error.
		/// </summary>
		private ESCPOSConstConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a JNI handle whose object belongs to the registered class
	/// com/sewoo/jpos/command/ESCPOSConst, and presents it as IESCPOSConst.
	/// </summary>
	[global::Android.Runtime.Register ("com/sewoo/jpos/command/ESCPOSConst", DoNotGenerateAcw=true)]
	internal class IESCPOSConstInvoker : global::Java.Lang.Object, IESCPOSConst {

		/// <summary>
		/// JNI global reference to this instance's runtime class. It is owned by the instance, set
		/// once in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static so that Validate can use it before any instance exists. It reads the class named
		/// by the registered path, not the instance's runtime class. Static initialization of
		/// _members has completed before this getter first runs.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every instance returns the same static _members, so member lookups for this Java type
		/// are shared.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the statically registered
		/// class. It is IntPtr.Zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Comes from _members, so it is IESCPOSConstInvoker, as passed at construction of
		/// _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer states who owns handle afterward. With TransferLocalRef or TransferGlobalRef,
		/// the caller must not delete or reuse handle after this call.
		/// </summary>
		public static IESCPOSConst GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Goes through the shared Java.Lang.Object lookup instead of calling the constructor
			// here.
			return global::Java.Lang.Object.GetObject<Com.Sewoo.Jpos.Command.IESCPOSConst> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong Java type throws
		/// before the base constructor ever stores it.
		/// </summary>
		private static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts subclasses of the registered class. On a mismatch, the
			// message names the handle's actual class, for example "Unable to convert instance of
			// type 'java.lang.String' to type 'com.sewoo.jpos.command.ESCPOSConst'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sewoo.jpos.command.ESCPOSConst"));
			// Returns handle unchanged so the call can sit directly inside the base constructor
			// call.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle. Both are
		/// JNI references owned by this instance.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The check lets Dispose run more than once. A JNI global reference must be deleted
			// exactly once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete. It also makes
			// ThresholdClass return IntPtr.Zero from now on.
			this.class_ref = IntPtr.Zero;
			// Runs last, so the base class still holds a live object handle while the class
			// reference is being released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base constructor takes the handle according to transfer,
		/// and only then does this body read Handle.
		/// </summary>
		public IESCPOSConstInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a JNI local reference, which is only valid within the current
			// native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive this call. Dispose deletes
			// it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once, since the JNI local reference table has
			// limited capacity.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built once, when the type is first used. The path must match the Register attributes on
		/// this file's types. The typeof here is what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/sewoo/jpos/command/ESCPOSConst", typeof (IESCPOSConstInvoker));
	}

}
