using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Command
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']"
	[Register ("com/sewoo/jpos/command/EPLConst", DoNotGenerateAcw=true)]
	public abstract class EPLConst : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='CR']"
		[Register ("CR")]
		public const sbyte Cr = (sbyte) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LF']"
		[Register ("LF")]
		public const sbyte Lf = (sbyte) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_BXX_MODEL']"
		[Register ("LK_BXX_MODEL")]
		public const int LkBxxModel = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_CREATE_ERROR']"
		[Register ("LK_CREATE_ERROR")]
		public const int LkCreateError = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_0_ROTATION']"
		[Register ("LK_EPL_0_ROTATION")]
		public const int LkEpl0Rotation = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_180_ROTATION']"
		[Register ("LK_EPL_180_ROTATION")]
		public const int LkEpl180Rotation = (int) 180;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_270_ROTATION']"
		[Register ("LK_EPL_270_ROTATION")]
		public const int LkEpl270Rotation = (int) 270;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_90_ROTATION']"
		[Register ("LK_EPL_90_ROTATION")]
		public const int LkEpl90Rotation = (int) 90;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_128A']"
		[Register ("LK_EPL_BCS_128A")]
		public const string LkEplBcs128a = (string) "1A";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_128AUTO']"
		[Register ("LK_EPL_BCS_128AUTO")]
		public const string LkEplBcs128auto = (string) "1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_128B']"
		[Register ("LK_EPL_BCS_128B")]
		public const string LkEplBcs128b = (string) "1B";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_128C']"
		[Register ("LK_EPL_BCS_128C")]
		public const string LkEplBcs128c = (string) "1C";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_39C']"
		[Register ("LK_EPL_BCS_39C")]
		public const string LkEplBcs39c = (string) "3C";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_39F']"
		[Register ("LK_EPL_BCS_39F")]
		public const string LkEplBcs39f = (string) "3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_93']"
		[Register ("LK_EPL_BCS_93")]
		public const string LkEplBcs93 = (string) "9";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_CODABAR']"
		[Register ("LK_EPL_BCS_CODABAR")]
		public const string LkEplBcsCodabar = (string) "K";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_EAN13']"
		[Register ("LK_EPL_BCS_EAN13")]
		public const string LkEplBcsEan13 = (string) "E30";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_EAN132']"
		[Register ("LK_EPL_BCS_EAN132")]
		public const string LkEplBcsEan132 = (string) "E32";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_EAN135']"
		[Register ("LK_EPL_BCS_EAN135")]
		public const string LkEplBcsEan135 = (string) "E35";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_EAN8']"
		[Register ("LK_EPL_BCS_EAN8")]
		public const string LkEplBcsEan8 = (string) "E80";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_EAN82']"
		[Register ("LK_EPL_BCS_EAN82")]
		public const string LkEplBcsEan82 = (string) "E82";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_EAN85']"
		[Register ("LK_EPL_BCS_EAN85")]
		public const string LkEplBcsEan85 = (string) "E85";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_GER_POST']"
		[Register ("LK_EPL_BCS_GER_POST")]
		public const string LkEplBcsGerPost = (string) "2G";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_I2OF5']"
		[Register ("LK_EPL_BCS_I2OF5")]
		public const string LkEplBcsİ2of5 = (string) "2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_I2OF5_C']"
		[Register ("LK_EPL_BCS_I2OF5_C")]
		public const string LkEplBcsİ2of5C = (string) "2C";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_I2OF5_H']"
		[Register ("LK_EPL_BCS_I2OF5_H")]
		public const string LkEplBcsİ2of5H = (string) "2D";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_JPN_POST']"
		[Register ("LK_EPL_BCS_JPN_POST")]
		public const string LkEplBcsJpnPost = (string) "J";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_MSI1C']"
		[Register ("LK_EPL_BCS_MSI1C")]
		public const string LkEplBcsMsi1c = (string) "L";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_MSI3C']"
		[Register ("LK_EPL_BCS_MSI3C")]
		public const string LkEplBcsMsi3c = (string) "M";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_POSTNET']"
		[Register ("LK_EPL_BCS_POSTNET")]
		public const string LkEplBcsPostnet = (string) "P";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_UCC']"
		[Register ("LK_EPL_BCS_UCC")]
		public const string LkEplBcsUcc = (string) "0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_UCCEAN_128']"
		[Register ("LK_EPL_BCS_UCCEAN_128")]
		public const string LkEplBcsUccean128 = (string) "1E";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_UPCA']"
		[Register ("LK_EPL_BCS_UPCA")]
		public const string LkEplBcsUpca = (string) "UA0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_UPCA2']"
		[Register ("LK_EPL_BCS_UPCA2")]
		public const string LkEplBcsUpca2 = (string) "UA2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_UPCA5']"
		[Register ("LK_EPL_BCS_UPCA5")]
		public const string LkEplBcsUpca5 = (string) "UA5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_UPCE']"
		[Register ("LK_EPL_BCS_UPCE")]
		public const string LkEplBcsUpce = (string) "UE0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_UPCE2']"
		[Register ("LK_EPL_BCS_UPCE2")]
		public const string LkEplBcsUpce2 = (string) "UE2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_UPCE5']"
		[Register ("LK_EPL_BCS_UPCE5")]
		public const string LkEplBcsUpce5 = (string) "UE5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BCS_UPC_I2OF5']"
		[Register ("LK_EPL_BCS_UPC_I2OF5")]
		public const string LkEplBcsUpcİ2of5 = (string) "2U";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_BLACKMARK']"
		[Register ("LK_EPL_BLACKMARK")]
		public const int LkEplBlackmark = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_CENTER']"
		[Register ("LK_EPL_CENTER")]
		public const int LkEplCenter = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_CONTINUOUS']"
		[Register ("LK_EPL_CONTINUOUS")]
		public const int LkEplContinuous = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_FONT_0']"
		[Register ("LK_EPL_FONT_0")]
		public const int LkEplFont0 = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_FONT_1']"
		[Register ("LK_EPL_FONT_1")]
		public const int LkEplFont1 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_FONT_2']"
		[Register ("LK_EPL_FONT_2")]
		public const int LkEplFont2 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_FONT_4']"
		[Register ("LK_EPL_FONT_4")]
		public const int LkEplFont4 = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_FONT_5']"
		[Register ("LK_EPL_FONT_5")]
		public const int LkEplFont5 = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_LABEL']"
		[Register ("LK_EPL_LABEL")]
		public const int LkEplLabel = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_LEFT']"
		[Register ("LK_EPL_LEFT")]
		public const int LkEplLeft = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_NO_ROTATION']"
		[Register ("LK_EPL_NO_ROTATION")]
		public const int LkEplNoRotation = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_RIGHT']"
		[Register ("LK_EPL_RIGHT")]
		public const int LkEplRight = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_RSS14']"
		[Register ("LK_EPL_RSS14")]
		public const int LkEplRss14 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_RSS14_STACKED']"
		[Register ("LK_EPL_RSS14_STACKED")]
		public const int LkEplRss14Stacked = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_RSS14_STACKED_OMNI']"
		[Register ("LK_EPL_RSS14_STACKED_OMNI")]
		public const int LkEplRss14StackedOmni = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_RSS14_TRUNCATED']"
		[Register ("LK_EPL_RSS14_TRUNCATED")]
		public const int LkEplRss14Truncated = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_RSS_EXP_STACK']"
		[Register ("LK_EPL_RSS_EXP_STACK")]
		public const int LkEplRssExpStack = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_RSS_INVALID']"
		[Register ("LK_EPL_RSS_INVALID")]
		public const int LkEplRssİnvalid = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_RSS_LIMITED']"
		[Register ("LK_EPL_RSS_LIMITED")]
		public const int LkEplRssLimited = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_STS_COVER_OPEN']"
		[Register ("LK_EPL_STS_COVER_OPEN")]
		public const int LkEplStsCoverOpen = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_STS_NORMAL']"
		[Register ("LK_EPL_STS_NORMAL")]
		public const int LkEplStsNormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_STS_PAPER_EMPTY']"
		[Register ("LK_EPL_STS_PAPER_EMPTY")]
		public const int LkEplStsPaperEmpty = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_STS_PRINTING']"
		[Register ("LK_EPL_STS_PRINTING")]
		public const int LkEplStsPrinting = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_EPL_STS_UNKNOWN']"
		[Register ("LK_EPL_STS_UNKNOWN")]
		public const int LkEplStsUnknown = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_FAIL']"
		[Register ("LK_FAIL")]
		public const int LkFail = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_INVALID_DENSITY']"
		[Register ("LK_INVALID_DENSITY")]
		public const int LkİnvalidDensity = (int) -7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_INVALID_GAPHEIGHT']"
		[Register ("LK_INVALID_GAPHEIGHT")]
		public const int LkİnvalidGapheight = (int) -5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_INVALID_HEIGHT']"
		[Register ("LK_INVALID_HEIGHT")]
		public const int LkİnvalidHeight = (int) -3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_INVALID_MEDIA_TYPE']"
		[Register ("LK_INVALID_MEDIA_TYPE")]
		public const int LkİnvalidMediaType = (int) -4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_INVALID_OFFSET']"
		[Register ("LK_INVALID_OFFSET")]
		public const int LkİnvalidOffset = (int) -6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_INVALID_ROTATE']"
		[Register ("LK_INVALID_ROTATE")]
		public const int LkİnvalidRotate = (int) -9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_INVALID_SPEED']"
		[Register ("LK_INVALID_SPEED")]
		public const int LkİnvalidSpeed = (int) -8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_INVALID_WIDTH']"
		[Register ("LK_INVALID_WIDTH")]
		public const int LkİnvalidWidth = (int) -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_NOT_OPENED']"
		[Register ("LK_NOT_OPENED")]
		public const int LkNotOpened = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_PXX_MODEL']"
		[Register ("LK_PXX_MODEL")]
		public const int LkPxxModel = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_SUCCESS']"
		[Register ("LK_SUCCESS")]
		public const int LkSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='LK_TXX_MODEL']"
		[Register ("LK_TXX_MODEL")]
		public const int LkTxxModel = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='QUAT']"
		[Register ("QUAT")]
		public const sbyte Quat = (sbyte) 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']/field[@name='SPACE']"
		[Register ("SPACE")]
		public const sbyte Space = (sbyte) 32;

		/// <summary>
		/// The constructor is internal, so app code can neither create nor subclass this type. It
		/// exists only to carry the constants above. They are C# consts, so their values are
		/// compiled into every calling assembly, and a changed value takes effect there only after
		/// that code is rebuilt. Each value must equal the field named in its Register attribute,
		/// because the printer library and the printer compare against those numbers and strings.
		/// For example, LkEplStsPaperEmpty is 2 and LkEplStsCoverOpen is 4. The error codes
		/// LkİnvalidWidth through LkİnvalidRotate run from -2 to -9, and LkFail is -1. LkSuccess
		/// and LkEplStsNormal are both 0, so any check against zero cannot tell which of the two
		/// sets a value came from. Several names in different groups also share a number, for
		/// example 1 for LkCreateError, LkBxxModel, LkEplCenter and LkEplFont1. Compare a value
		/// only against constants of the group the call returns or expects.
		/// </summary>
		internal EPLConst ()
		{
		}
	}

	/// <summary>
	/// This is bound to the same Java name as EPLConst and inherits all of its constants. The
	/// Obsolete attribute has error set to true, so any reference to this type stops compilation.
	/// </summary>
	[Register ("com/sewoo/jpos/command/EPLConst", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute ("Use the 'EPLConst' type. This type will be removed in a future release.", error: true)]
	public abstract class EPLConstConsts : EPLConst {

		/// <summary>
		/// The constructor is private, so no instance or subclass can exist outside this type.
		/// </summary>
		private EPLConstConsts ()
		{
		}
	}

	partial interface IEPLConst {
	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sewoo.jpos.command']/interface[@name='EPLConst']"
	[Register ("com/sewoo/jpos/command/EPLConst", DoNotGenerateAcw=true)]
	internal class IEPLConstInvoker : global::Java.Lang.Object, IEPLConst {

		/// <summary>
		/// Created once per type and shared by every invoker. The JNI name must match the Register
		/// attribute and the class in the printer library, or the class lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sewoo/jpos/command/EPLConst", typeof (IEPLConstInvoker));

		/// <summary>
		/// This is the interface class, resolved through the shared _members by name. _members owns
		/// it, so it is never deleted by an invoker.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every instance returns the same static table, so the class lookup is done once rather
		/// than per object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This returns the instance's own class taken in the constructor, not the shared interface
		/// class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is IEPLConstInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is a per-instance global reference to the object's runtime class. This invoker owns
		/// it and releases it in Dispose, and it is IntPtr.Zero once disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This wraps a raw JNI handle as IEPLConst. Use it instead of the constructor when the
		/// handle may already have a managed peer.
		/// </summary>
		public static IEPLConst GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// The transfer argument decides what happens to the incoming reference.
			// TransferLocalRef and TransferGlobalRef hand it over to be released, while
			// DoNotTransfer leaves it with the caller.
			return global::Java.Lang.Object.GetObject<IEPLConst> (handle, transfer);
		}

		/// <summary>
		/// This is static because it runs before the instance exists. It takes the handle unchanged
		/// and returns it so it can be passed straight to the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class, so any implementing class passes. JNI's
			// IsInstanceOf also reports true for a null reference, so a zero handle is not
			// rejected here.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sewoo.jpos.command.EPLConst"));
			// The same handle is returned. The caller's ownership choice in transfer still applies
			// to it.
			return handle;
		}

		/// <summary>
		/// This frees only this invoker's own class reference. The shared interface reference in
		/// _members is not touched here, and the peer handle is released by base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard and the reset below make a second Dispose call a no-op. Without them the
			// same global reference would be deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// After this, ThresholdClass returns IntPtr.Zero.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws before any peer is created or any ownership of the handle is taken.
		/// </summary>
		public IEPLConstInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's runtime class may be any class that implements the interface, not the
			// interface itself. That class is the one kept for ThresholdClass.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is valid only in the current JNI frame and thread. It is promoted
			// to a global reference so the class stays usable for the life of this invoker.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once so it does not use up a slot in the JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

}
