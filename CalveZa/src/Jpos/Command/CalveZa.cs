/*
 * Gathers the integer and string codes a caller passes to, or reads back from, a bound Java
 * printer command layer. They cover text style, alignment, character set, result codes, font and
 * size flags, status bits, label layout, barcode symbology names, country code pages and print
 * direction. Nothing here runs at run time: each value is a C# const, so the compiler copies it
 * into every calling assembly, and a changed value reaches callers only once they are rebuilt.
 * Each value must still equal the Java field named in its Register attribute. A second, obsolete
 * type shares the same Java registration and adds no members.
 */
using System;

namespace Com.Telrador.Jpos.Command
{
    /// <summary>
    /// Constant holder bound to the Java type com/telrador/jpos/command/EPOSTConst.
    /// DoNotGenerateAcw means no Android callable wrapper is generated, so the Java class must
    /// already exist in the bound library. Each Register name must match the Java field name
    /// exactly, because that is how the binding is tied to the Java side.
    /// </summary>
    [global::Android.Runtime.Register("com/telrador/jpos/command/EPOSTConst", DoNotGenerateAcw=true)]
	public abstract class EPOSTConst : global::Java.Lang.Object {
		
		/// <summary>
		/// Text style codes. PrintTextBoth is 3, which equals PrintTextBold | PrintTextUnderline (1
		/// | 2), so a caller that ORs the bold and underline codes gets exactly the combined code.
		/// </summary>
		[global::Android.Runtime.Register ("PRINT_TEXT_NORMAL")]
		public const int PrintTextNormal = 0;

		[global::Android.Runtime.Register ("PRINT_TEXT_BOLD")]
		public const int PrintTextBold = 1;

		[global::Android.Runtime.Register ("PRINT_TEXT_UNDERLINE")]
		public const int PrintTextUnderline = 2;

		[global::Android.Runtime.Register ("PRINT_TEXT_BOTH")]
		public const int PrintTextBoth = 3;

		/// <summary>
		/// Alignment codes count from 0 for left. LkCpclLeft, LkCpclCenter and LkCpclRight further
		/// down use the same 0, 1 and 2, so either group yields the same numbers.
		/// </summary>
		[global::Android.Runtime.Register ("PRINT_TEXT_ALIGN_LEFT")]
		public const int PrintTextAlignLeft = 0;

		[global::Android.Runtime.Register ("PRINT_TEXT_ALIGN_CENTER")]
		public const int PrintTextAlignCenter = 1;

		[global::Android.Runtime.Register ("PRINT_TEXT_ALIGN_RIGHT")]
		public const int PrintTextAlignRight = 2;

		/// <summary>
		/// PrintCharactersetKr is 255, not 1, so code that picks a character set by counting up
		/// from PrintCharactersetUs reaches a number that no constant in this group defines.
		/// </summary>
		[global::Android.Runtime.Register ("PRINT_CHARACTERSET_US")]
		public const int PrintCharactersetUs = 0;

		[global::Android.Runtime.Register ("PRINT_CHARACTERSET_KR")]
		public const int PrintCharactersetKr = 255;

		/// <summary>
		/// LkSuccess is 0, LkFail is negative, and LkCreateError and LkNotOpened are positive. A
		/// test of result != LkSuccess therefore catches all three failure codes, while result &lt;
		/// 0 catches only LkFail.
		/// </summary>
		[global::Android.Runtime.Register ("LK_SUCCESS")]
		public const int LkSuccess = 0;

		[global::Android.Runtime.Register ("LK_FAIL")]
		public const int LkFail = -1;

		[global::Android.Runtime.Register ("LK_CREATE_ERROR")]
		public const int LkCreateError = 1;

		[global::Android.Runtime.Register ("LK_NOT_OPENED")]
		public const int LkNotOpened = 2;
		
		/// <summary>
		/// Model codes are a plain 0, 1, 2 sequence with one value per model family, not bit flags,
		/// so they are compared for equality rather than combined.
		/// </summary>
		[global::Android.Runtime.Register ("LK_TXX_MODEL")]
		public const int LkTxxModel = 0;

		[global::Android.Runtime.Register ("LK_BXX_MODEL")]
		public const int LkBxxModel = 1;

		[global::Android.Runtime.Register ("LK_PXX_MODEL")]
		public const int LkPxxModel = 2;
		
		/// <summary>
		/// Apart from LkFntDefault at 0, each font attribute is a single bit (1, 8, 16, 128, 256),
		/// so attributes can be OR-ed: LkFntBold | LkFntUnderline is 8 | 128 = 136. LkFntUnderline2
		/// at 256 does not fit in one byte, so narrowing a combined value to a byte drops it.
		/// </summary>
		[global::Android.Runtime.Register ("LK_FNT_DEFAULT")]
		public const int LkFntDefault = 0;
		
		[global::Android.Runtime.Register ("LK_FNT_FONTB")]
		public const int LkFntFontb = 1;

		[global::Android.Runtime.Register ("LK_FNT_BOLD")]
		public const int LkFntBold = 8;

		[global::Android.Runtime.Register ("LK_FNT_REVERSE")]
		public const int LkFntReverse = 16;

		[global::Android.Runtime.Register ("LK_FNT_UNDERLINE")]
		public const int LkFntUnderline = 128;

		[global::Android.Runtime.Register ("LK_FNT_UNDERLINE2")]
		public const int LkFntUnderline2 = 256;

		/// <summary>
		/// Width codes step by 16, so LkTxtNwidth equals (N - 1) * 16 and uses only the upper four
		/// bits of a byte. For example, LkTxt8width is 7 * 16 = 112.
		/// </summary>
		[global::Android.Runtime.Register ("LK_TXT_1WIDTH")]
		public const int LkTxt1width = 0;
		
		[global::Android.Runtime.Register ("LK_TXT_2WIDTH")]
		public const int LkTxt2width = 16;

		[global::Android.Runtime.Register ("LK_TXT_3WIDTH")]
		public const int LkTxt3width = 32;

		[global::Android.Runtime.Register ("LK_TXT_4WIDTH")]
		public const int LkTxt4width = 48;

		[global::Android.Runtime.Register ("LK_TXT_5WIDTH")]
		public const int LkTxt5width = 64;

		[global::Android.Runtime.Register ("LK_TXT_6WIDTH")]
		public const int LkTxt6width = 80;

		[global::Android.Runtime.Register ("LK_TXT_7WIDTH")]
		public const int LkTxt7width = 96;

		[global::Android.Runtime.Register ("LK_TXT_8WIDTH")]
		public const int LkTxt8width = 112;


		/// <summary>
		/// Height codes are N - 1 and use only the lower bits, below the width codes, so a width
		/// and a height can be OR-ed without overlap. For example, LkTxt2width | LkTxt3height is 16
		/// | 2 = 18, and 8 wide by 8 high is 112 | 7 = 119. LkTxt1width and LkTxt1height are both
		/// 0, so leaving either out gives normal size on that axis.
		/// </summary>
		[global::Android.Runtime.Register ("LK_TXT_1HEIGHT")]
		public const int LkTxt1height = 0;

		[global::Android.Runtime.Register ("LK_TXT_2HEIGHT")]
		public const int LkTxt2height = 1;

		[global::Android.Runtime.Register ("LK_TXT_3HEIGHT")]
		public const int LkTxt3height = 2;

		[global::Android.Runtime.Register ("LK_TXT_4HEIGHT")]
		public const int LkTxt4height = 3;

		[global::Android.Runtime.Register ("LK_TXT_5HEIGHT")]
		public const int LkTxt5height = 4;

		[global::Android.Runtime.Register ("LK_TXT_6HEIGHT")]
		public const int LkTxt6height = 5;

		[global::Android.Runtime.Register ("LK_TXT_7HEIGHT")]
		public const int LkTxt7height = 6;

		[global::Android.Runtime.Register ("LK_TXT_8HEIGHT")]
		public const int LkTxt8height = 7;
		
		/// <summary>
		/// Apart from LkStsCpclNormal at 0, each status is a separate bit, so one status value can
		/// report several conditions. A status of 6 is 2 | 4, meaning LkStsCpclPaperEmpty together
		/// with LkStsCpclCoverOpen. Test each bit with a bitwise AND rather than comparing for
		/// equality. LkStsCpclTimeout at 256 lies above the low byte.
		/// </summary>
		[global::Android.Runtime.Register ("LK_STS_CPCL_NORMAL")]
		public const int LkStsCpclNormal = 0;

		[global::Android.Runtime.Register ("LK_STS_CPCL_BUSY")]
		public const int LkStsCpclBusy = 1;

		[global::Android.Runtime.Register ("LK_STS_CPCL_PAPER_EMPTY")]
		public const int LkStsCpclPaperEmpty = 2;

		[global::Android.Runtime.Register ("LK_STS_CPCL_COVER_OPEN")]
		public const int LkStsCpclCoverOpen = 4;

		[global::Android.Runtime.Register ("LK_STS_CPCL_BATTERY_LOW")]
		public const int LkStsCpclBatteryLow = 8;

		[global::Android.Runtime.Register ("LK_STS_CPCL_TIMEOUT")]
		public const int LkStsCpclTimeout = 256;

		/// <summary>
		/// LkCpclNoRotation and LkCpcl0Rotation are both 0, so the two can't be told apart once
		/// passed. The remaining codes count up by one per quarter turn, so LkCpcl270Rotation is 3.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_NO_ROTATION" )]
		public const int LkCpclNoRotation = 0;

		[global::Android.Runtime.Register ("LK_CPCL_0_ROTATION" )]
		public const int LkCpcl0Rotation = 0;

		[global::Android.Runtime.Register ("LK_CPCL_90_ROTATION" )]
		public const int LkCpcl90Rotation = 1;

		[global::Android.Runtime.Register ("LK_CPCL_180_ROTATION")]
		public const int LkCpcl180Rotation = 2;

		[global::Android.Runtime.Register ("LK_CPCL_270_ROTATION")]
		public const int LkCpcl270Rotation = 3;

		/// <summary>
		/// Unit numbers run inch 0, centi 1, milli 2, dots 3, which is not the order they are
		/// declared in, so choose a unit by its name and not by its position in this list.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_MILLI")]
		public const int LkCpclMilli = 2;

		[global::Android.Runtime.Register ("LK_CPCL_CENTI")]
		public const int LkCpclCenti = 1;

		[global::Android.Runtime.Register ("LK_CPCL_INCH")]
		public const int LkCpclInch = 0;

		[global::Android.Runtime.Register ("LK_CPCL_DOTS")]
		public const int LkCpclDots = 3;
		
		/// <summary>
		/// Fill pattern codes run from 100 to 106, clear of the 0 to 3 range used by the rotation,
		/// unit and alignment codes, so a pattern value cannot equal one of those.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_DEFAULT_PATTERN")]
		public const int LkCpclDefaultPattern = 100;

		[global::Android.Runtime.Register ("LK_CPCL_HORIZON_PATTERN")]
		public const int LkCpclHorizonPattern = 101;

		[global::Android.Runtime.Register ("LK_CPCL_VERTICAL_PATTERN")]
		public const int LkCpclVerticalPattern = 102;

		[global::Android.Runtime.Register ("LK_CPCL_RDIAGON_PATTERN")]
		public const int LkCpclRdiagonPattern = 103;

		[global::Android.Runtime.Register ("LK_CPCL_LDIAGON_PATTERN")]
		public const int LkCpclLdiagonPattern = 104;

		[global::Android.Runtime.Register ("LK_CPCL_SQUARE_PATTERN")]
		public const int LkCpclSquarePattern = 105;
		
		[global::Android.Runtime.Register ("LK_CPCL_CROSS_PATTERN")]
		public const int LkCpclCrossPattern = 106;

		/// <summary>
		/// These layout codes and the blackmark and label codes below are plain ints with
		/// overlapping values: LkCpclVconcat and LkCpclBlackmark are both 1. The compiler therefore
		/// can't catch a value from one group passed where the other is expected.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_CONCAT")]
		public const int LkCpclConcat = 0;

		[global::Android.Runtime.Register ("LK_CPCL_VCONCAT")]
		public const int LkCpclVconcat = 1;

		[global::Android.Runtime.Register ("LK_CPCL_CONTINUOUS")]
		public const int LkCpclContinuous = 2;
		
		[global::Android.Runtime.Register ("LK_CPCL_BLACKMARK")]
		public const int LkCpclBlackmark = 1;

		[global::Android.Runtime.Register ("LK_CPCL_LABEL")]
		public const int LkCpclLabel = 0;

		/// <summary>
		/// Barcode symbology names are strings, and the string, not the constant's name, is the
		/// value that must match the Java field. The two often differ: LkCpclBcs39f is "F39",
		/// LkCpclBcsCodabarc is "CODABAR16" and LkCpclBcsMsi2c is "MSI1010".
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_DATAMATRIX")]
		public const String LkCpclBcsDatamatrix = "DATAMATRIX";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_MAXICODE")]
		public const String LkCpclBcsMaxicode = "MAXICODE";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_QRCODE")]
		public const String LkCpclBcsQrcode = "QRCODE";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_PDF417")]
		public const String LkCpclBcsPdf417 = "PDF-417";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_POSTNET")]
		public const String LkCpclBcsPostnet = "POSTNET";
		
		[global::Android.Runtime.Register ("LK_CPCL_BCS_128")]
		public const String LkCpclBcs128 = "128";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN128")]
		public const String LkCpclBcsEan128 = "UCCEAN128";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN13")]
		public const String LkCpclBcsEan13 = "EAN13";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN132")]
		public const String LkCpclBcsEan132 = "EAN132";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN135")]
		public const String LkCpclBcsEan135 = "EAN135";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN8")]
		public const String LkCpclBcsEan8 = "EAN8";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN82")]
		public const String LkCpclBcsEan82 = "EAN82";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN85")]
		public const String LkCpclBcsEan85 = "EAN85";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_39")]
		public const String LkCpclBcs39 = "39";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_39C")]
		public const String LkCpclBcs39c = "39C";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_39F")]
		public const String LkCpclBcs39f = "F39";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_39FC")]
		public const String LkCpclBcs39fc = "F39C";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_93")]
		public const String LkCpclBcs93 = "93";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_CODABAR")]
		public const String LkCpclBcsCodabar = "CODABAR";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_CODABARC")]
		public const String LkCpclBcsCodabarc = "CODABAR16";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_I2OF5")]
		public const String LkCpclBcsI2of5 = "I2OF5";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_MSI")]
		public const String LkCpclBcsMsi = "MSI";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_MSI1C")]
		public const String LkCpclBcsMsi1c = "MSI10";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_MSI2C")]
		public const String LkCpclBcsMsi2c = "MSI1010";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_MSI11C")]
		public const String LkCpclBcsMsi11c = "MSI1110";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCA")]
		public const String LkCpclBcsUpca = "UPCA";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCA2")]
		public const String LkCpclBcsUpca2 = "UPCA2";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCA5")]
		public const String LkCpclBcsUpca5 = "UPCA5";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCE")]
		public const String LkCpclBcsUpce = "UPCE";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCE2")]
		public const String LkCpclBcsUpce2 = "UPCE2";

		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCE5")]
		public const String LkCpclBcsUpce5 = "UPCE5";

		/// <summary>
		/// The RSS names continue the same string group of symbologies, although their constant
		/// names lack the BCS part.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_RSS14")]
		public const String LkCpclRss14 = "RSS14";

		[global::Android.Runtime.Register ("LK_CPCL_RSS14_STACK")]
		public const String LkCpclRss14Stack = "RSS14STACK";

		[global::Android.Runtime.Register ("LK_CPCL_RSS14_STACK_OMNI")]
		public const String LkCpclRss14StackOmni = "RSS14STACK-OMNI";

		[global::Android.Runtime.Register ("LK_CPCL_RSS_EXP")]
		public const String LkCpclRssExp = "RSS-EXP";

		[global::Android.Runtime.Register ("LK_CPCL_RSS_EXP_STACK")]
		public const String LkCpclRssExpStack = "RSS-EXPSTACK";

		[global::Android.Runtime.Register ("LK_CPCL_RSS_LTD")]
		public const String LkCpclRssLtd = "RSS-LTD";

		/// <summary>
		/// LkCpclRssInvalid is the int -1, while the RSS names around it are strings. It is a
		/// different type from them and can't be compared with them directly.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_RSS_INVALID")]
		public const int LkCpclRssInvalid = -1;
		
		/// <summary>
		/// Contrast codes 0 to 3 rise in order from LkCpclContDefault to LkCpclContVeryDark.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_CONT_DEFAULT")]
		public const int LkCpclContDefault = 0;

		[global::Android.Runtime.Register ("LK_CPCL_CONT_MEDIUM")]
		public const int LkCpclContMedium = 1;

		[global::Android.Runtime.Register ("LK_CPCL_CONT_DARK")]
		public const int LkCpclContDark = 2;

		[global::Android.Runtime.Register ("LK_CPCL_CONT_VERY_DARK")]
		public const int LkCpclContVeryDark = 3;
		
		/// <summary>
		/// Ratio codes are consecutive indexes, not the numbers in their names. The first five are
		/// 0 to 4, then LkCpclBcs20ratio is 5 and each following name adds one, so LkCpclBcs25ratio
		/// is 5 + 5 = 10 and LkCpclBcs30ratio is 15. Always pass the constant, never the number
		/// read off its name.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_0RATIO")]
		public const int LkCpclBcs0ratio = 0;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_1RATIO")]
		public const int LkCpclBcs1ratio = 1;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_2RATIO")]
		public const int LkCpclBcs2ratio = 2;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_3RATIO")]
		public const int LkCpclBcs3ratio = 3;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_4RATIO")]
		public const int LkCpclBcs4ratio = 4;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_20RATIO")]
		public const int LkCpclBcs20ratio = 5;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_21RATIO")]
		public const int LkCpclBcs21ratio = 6;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_22RATIO")]
		public const int LkCpclBcs22ratio = 7;
		
		[global::Android.Runtime.Register ("LK_CPCL_BCS_23RATIO")]
		public const int LkCpclBcs23ratio = 8;
		
		[global::Android.Runtime.Register ("LK_CPCL_BCS_24RATIO")]
		public const int LkCpclBcs24ratio = 9;
		
		[global::Android.Runtime.Register ("LK_CPCL_BCS_25RATIO")]
		public const int LkCpclBcs25ratio = 10;
		
		[global::Android.Runtime.Register ("LK_CPCL_BCS_26RATIO")]
		public const int LkCpclBcs26ratio = 11;
		
		[global::Android.Runtime.Register ("LK_CPCL_BCS_27RATIO")]
		public const int LkCpclBcs27ratio = 12;
		
		[global::Android.Runtime.Register ("LK_CPCL_BCS_28RATIO")]
		public const int LkCpclBcs28ratio = 13;
		
		[global::Android.Runtime.Register ("LK_CPCL_BCS_29RATIO")]
		public const int LkCpclBcs29ratio = 14;
		
		[global::Android.Runtime.Register ("LK_CPCL_BCS_30RATIO")]
		public const int LkCpclBcs30ratio = 15;
		
		/// <summary>
		/// Font codes equal the numbers in their names: 0, 1, 2 and 4 to 7. No constant has the
		/// value 3, so a loop from 0 to 7 produces one code that has no name here.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_FONT_0")]
		public const int LkCpclFont0 = 0;
		
		[global::Android.Runtime.Register ("LK_CPCL_FONT_1")]
		public const int LkCpclFont1 = 1;
		
		[global::Android.Runtime.Register ("LK_CPCL_FONT_2")]
		public const int LkCpclFont2 = 2;
		
		[global::Android.Runtime.Register ("LK_CPCL_FONT_4")]
		public const int LkCpclFont4 = 4;
		
		[global::Android.Runtime.Register ("LK_CPCL_FONT_5")]
		public const int LkCpclFont5 = 5;
		
		[global::Android.Runtime.Register ("LK_CPCL_FONT_6")]
		public const int LkCpclFont6 = 6;
		
		[global::Android.Runtime.Register ("LK_CPCL_FONT_7")]
		public const int LkCpclFont7 = 7;
		
		/// <summary>
		/// These use the same 0, 1 and 2 for left, center and right as the PrintTextAlign codes,
		/// although center is declared first.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_CENTER")]
		public const int LkCpclCenter = 1;

		[global::Android.Runtime.Register ("LK_CPCL_LEFT")]
		public const int LkCpclLeft = 0;

		[global::Android.Runtime.Register ("LK_CPCL_RIGHT")]
		public const int LkCpclRight = 2;

		/// <summary>
		/// Country entries are strings, like the barcode names. LkCpclCountryCp850 and
		/// LkCpclCountryLatin9 name code pages rather than countries but belong to the same group.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_USA")]
		public const String LkCpclCountryUsa = "USA";

		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_FRANCE")]
		public const String LkCpclCountryFrance = "FRANCE";

		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_GERMANY")]
		public const String LkCpclCountryGermany = "GERMANY";

		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_UK")]
		public const String LkCpclCountryUk = "UK";

		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_CP850")]
		public const String LkCpclCountryCp850 = "CP850";

		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_ITALY")]
		public const String LkCpclCountryItaly = "ITALY";

		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_SPAIN")]
		public const String LkCpclCountrySpain = "SPAIN";

		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_SWEDEN")]
		public const String LkCpclCountrySweden = "SWEDEN";

		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_NORWAY")]
		public const String LkCpclCountryNorway = "NORWAY";

		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_LATIN9")]
		public const String LkCpclCountryLatin9 = "LATIN9";
		
		/// <summary>
		/// The OEM codes reuse the status bit values. OemENopaper, OemECoveropen, OemELowbattery
		/// and OemETimeout equal the paper-empty, cover-open, battery-low and timeout status bits
		/// (2, 4, 8, 256), and OemSOk equals LkStsCpclNormal (0). Bit 1 is OemEWriteerror here but
		/// LkStsCpclBusy in the status group, so the same number reads differently in the two
		/// groups.
		/// </summary>
		[global::Android.Runtime.Register ("OEM_S_OK")]
		public const int OemSOk = 0;

		[global::Android.Runtime.Register ("OEM_E_WRITEERROR")]
		public const int OemEWriteerror = 1;

		[global::Android.Runtime.Register ("OEM_E_NOPAPER")]
		public const int OemENopaper = 2;

		[global::Android.Runtime.Register ("OEM_E_COVEROPEN")]
		public const int OemECoveropen = 4;

		[global::Android.Runtime.Register ("OEM_E_LOWBATTERY")]
		public const int OemELowbattery = 8;

		[global::Android.Runtime.Register ("OEM_E_TIMEOUT")]
		public const int OemETimeout = 256;

		/// <summary>
		/// Print direction codes: TopDown is 0 and BottonUp is 1. The Register name keeps the same
		/// spelling as the constant, and it must stay that way to match the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("TOP_DOWN")]
		public const int TopDown = 0;

		[global::Android.Runtime.Register ("BOTTON_UP")]
		public const int BottonUp = 1;
		
		/// <summary>
		/// The constructor is internal and empty, so only this assembly can derive from the type.
		/// Because the type is abstract, it is never instantiated, and callers use only its
		/// constants.
		/// </summary>
		internal EPOSTConst ()
		{
		}
	}

	/// <summary>
	/// This type is registered against the same Java class as EPOSTConst. The second Obsolete
	/// argument, true, makes any use of this name a compile error, so callers must use EPOSTConst.
	/// It inherits every constant and declares none of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/telrador/jpos/command/EPOSTConst", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'EPOSTConst' type. This type will be removed in a future release.", true)]
	public abstract class EPOSTConstConsts : EPOSTConst {
		/// <summary>
		/// The private constructor, combined with abstract, means no code outside this class can
		/// derive from or create the type.
		/// </summary>
		private EPOSTConstConsts ()
		{
		}
	}
}
