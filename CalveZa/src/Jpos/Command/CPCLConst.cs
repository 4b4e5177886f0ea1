/*
 * Gives C# code named values for the constants of the Java class
 * com/telrador/jpos/command/CPCLConst, and wraps Java objects of that class for interop. The int
 * constants fall into small groups of codes: rotations 0 to 3, ratio codes 0 to 15, alignment,
 * measurement units, media kinds, contrast, fonts, text size multipliers 1 to 16, patterns 100 to
 * 106, model codes, result codes with -1 for failure, and single-bit status values. The string
 * constants name barcode symbologies, RSS variants and country settings. CPCLConst can't be
 * subclassed outside this assembly, and CPCLConstConsts is an obsolete alias that is a compile
 * error to use. ICPCLConstInvoker checks a JNI handle's class, holds a global reference to the
 * object's class from construction until Dispose, and shares one static peer-members table across
 * all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telrador.Jpos.Command {
	/// <summary><para>Cpcl Constance  </para></summary>
	/// <java-name>
	/// com/telrador/jpos/command/CPCLConst
	/// </java-name>
	[global::Android.Runtime.Register ("com/telrador/jpos/command/CPCLConst", DoNotGenerateAcw=true)]
	public abstract class CPCLConst : global::Java.Lang.Object {
		/// <summary>
		/// BottonUp is 1 and TopDown, at the end of the class, is 0. Every constant here is a plain
		/// int or string const rather than an enum member. The compiler therefore accepts a value
		/// from one group where another group's value is meant. The same number also recurs across
		/// groups: 1 is BottonUp, LkBxxModel, LkCpclCenter, LkCpcl90Rotation and LkCpclBlackmark.
		/// </summary>
		[global::Android.Runtime.Register ("BOTTON_UP")]
		public const int BottonUp = (int) 1;

		/// <summary>
		/// Model codes run 0, 1, 2 across LkTxxModel, LkBxxModel and LkPxxModel; the first and last
		/// sit near the end because members are ordered by their Java names. The Register attribute
		/// gives the Java field each constant corresponds to.
		/// </summary>
		[global::Android.Runtime.Register ("LK_BXX_MODEL")]
		public const int LkBxxModel = (int) 1;

		/// <summary>
		/// Rotation codes run 0 to 3 in step with the angle in the name, so 90 is 1, 180 is 2 and
		/// 270 is 3. LkCpclNoRotation further down is also 0, so it and this constant are the same
		/// value. Because these are C# const fields, their values are copied into each calling
		/// assembly at build time; changing a number here has no effect on callers until they are
		/// rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_0_ROTATION")]
		public const int LkCpcl0Rotation = (int) 0;

		/// <summary>
		/// Placed before 270 and 90 only because the constants sort by Java name, not by value; 180
		/// maps to 2.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_180_ROTATION")]
		public const int LkCpcl180Rotation = (int) 2;

		[global::Android.Runtime.Register ("LK_CPCL_270_ROTATION")]
		public const int LkCpcl270Rotation = (int) 3;

		[global::Android.Runtime.Register ("LK_CPCL_90_ROTATION")]
		public const int LkCpcl90Rotation = (int) 1;

		/// <summary>
		/// Ratio codes are contiguous from 0 to 15, but only 0RATIO through 4RATIO equal the number
		/// in their names. From 20RATIO on, the value is the name's number minus 15: 20RATIO is 5,
		/// 25RATIO is 10 and 30RATIO is 15.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_0RATIO")]
		public const int LkCpclBcs0ratio = (int) 0;
		/// <summary><para>128 code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_128
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_128")]
		public const string LkCpclBcs128 = (string) "128";
        
		/// <summary>
		/// Barcode symbology constants such as LkCpclBcs128 just above are strings, not ints, and
		/// they are interleaved with the int ratio codes by name order. Several string values
		/// differ from their constant names: LkCpclBcs39f is "F39", LkCpclBcsEan128 is "UCCEAN128",
		/// LkCpclBcsCodabarc is "CODABAR16", LkCpclBcsMsi11c is "MSI1110" and LkCpclBcsPdf417 is
		/// "PDF-417". Compare against the constant itself, never against a string built from its
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_1RATIO")]
		public const int LkCpclBcs1ratio = (int) 1;

		/// <summary>
		/// This is the first of the two-digit ratio names. Its value is 5, not 20, so the literal
		/// 20 is not equal to this constant.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_20RATIO")]
		public const int LkCpclBcs20ratio = (int) 5;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_21RATIO")]
		public const int LkCpclBcs21ratio = (int) 6;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_22RATIO")]
		public const int LkCpclBcs22ratio = (int) 7;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_23RATIO")]
		public const int LkCpclBcs23ratio = (int) 8;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_24RATIO")]
		public const int LkCpclBcs24ratio = (int) 9;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_25RATIO")]
		public const int LkCpclBcs25ratio = (int) 10;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_26RATIO")]
		public const int LkCpclBcs26ratio = (int) 11;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_27RATIO")]
		public const int LkCpclBcs27ratio = (int) 12;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_28RATIO")]
		public const int LkCpclBcs28ratio = (int) 13;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_29RATIO")]
		public const int LkCpclBcs29ratio = (int) 14;

		/// <summary>
		/// 2RATIO is 2, one of the five ratio constants, 0 to 4, whose value matches the number in
		/// its name.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_2RATIO")]
		public const int LkCpclBcs2ratio = (int) 2;

		/// <summary>
		/// This is the highest ratio code, 15, following the same offset as 20RATIO: 30 - 15 = 15.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_30RATIO")]
		public const int LkCpclBcs30ratio = (int) 15;
		/// <summary><para>39 code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_39
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_39")]
		public const string LkCpclBcs39 = (string) "39";
        
		/// <summary><para>39 Check code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_39C
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_39C")]
		public const string LkCpclBcs39c = (string) "39C";
        
		/// <summary><para>39F code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_39F
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_39F")]
		public const string LkCpclBcs39f = (string) "F39";
        
		/// <summary><para>39F Check code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_39FC
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_39FC")]
		public const string LkCpclBcs39fc = (string) "F39C";

		/// <summary>
		/// 3RATIO is 3 and 4RATIO is 4, closing the low run 0 to 4 that the two-digit names
		/// continue at 5.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_3RATIO")]
		public const int LkCpclBcs3ratio = (int) 3;

		[global::Android.Runtime.Register ("LK_CPCL_BCS_4RATIO")]
		public const int LkCpclBcs4ratio = (int) 4;
		/// <summary><para>Code 93</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_93
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_93")]
		public const string LkCpclBcs93 = (string) "93";
        
		/// <summary><para>CODABAR code </para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_CODABAR
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_CODABAR")]
		public const string LkCpclBcsCodabar = (string) "CODABAR";
        
		/// <summary><para>CODABAR first and last letter attach code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_CODABARC
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_CODABARC")]
		public const string LkCpclBcsCodabarc = (string) "CODABAR16";
        
		/// <summary><para>DataMatrix code Require paper C , Model CPQ-30i , CPQ-300i , CPP-30C , CPP-300C</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_DATAMATRIX
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_DATAMATRIX")]
		public const string LkCpclBcsDatamatrix = (string) "DATAMATRIX";
        
		/// <summary><para>EAN128 code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_EAN128
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN128")]
		public const string LkCpclBcsEan128 = (string) "UCCEAN128";
        
		/// <summary><para>EAN13 code (First barcode market)</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_EAN13
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN13")]
		public const string LkCpclBcsEan13 = (string) "EAN13";
        
		/// <summary><para>EAN13 + Plus 2 Market code (Book mark)</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_EAN132
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN132")]
		public const string LkCpclBcsEan132 = (string) "EAN132";
        
		/// <summary><para>EAN13 + Plus 5 Market code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_EAN135
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN135")]
		public const string LkCpclBcsEan135 = (string) "EAN135";
        
		/// <summary><para>EAN8 code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_EAN8
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN8")]
		public const string LkCpclBcsEan8 = (string) "EAN8";
        
		/// <summary><para>EAN8 + Plus 2 Market code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_EAN82
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN82")]
		public const string LkCpclBcsEan82 = (string) "EAN82";
        
		/// <summary><para>EAN8 + Plus 5 Market code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_EAN85
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_EAN85")]
		public const string LkCpclBcsEan85 = (string) "EAN85";
        
		/// <summary><para>Code ITF, number of pairs code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_I2OF5
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_I2OF5")]
		public const string LkCpclBcsI2of5 = (string) "I2OF5";
        
		/// <summary><para>Code MAXI ONE Require paper C , Model CPQ-30i , CPQ-300i , CPP-30C , CPP-300C</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_MAXICODE
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_MAXICODE")]
		public const string LkCpclBcsMaxicode = (string) "MAXICODE";
        
		/// <summary><para>MSI code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_MSI
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_MSI")]
		public const string LkCpclBcsMsi = (string) "MSI";
        
		/// <summary><para>MSI Single Modulo 11 Plus 2 Check code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_MSI11C
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_MSI11C")]
		public const string LkCpclBcsMsi11c = (string) "MSI1110";
        
		/// <summary><para>MSI Plus 1 Check code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_MSI1C
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_MSI1C")]
		public const string LkCpclBcsMsi1c = (string) "MSI10";
        
		/// <summary><para>MSI Plus 2 Check Check code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_MSI2C
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_MSI2C")]
		public const string LkCpclBcsMsi2c = (string) "MSI1010";
        
		/// <summary><para>PDF417 code Require paper C , Model CPQ-30i , CPQ-300i , CPP-30C , CPP-300C</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_PDF417
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_PDF417")]
		public const string LkCpclBcsPdf417 = (string) "PDF-417";
        
		/// <summary><para>POSTNET code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_POSTNET
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_POSTNET")]
		public const string LkCpclBcsPostnet = (string) "POSTNET";
        
		/// <summary><para>QR code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_QRCODE
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_QRCODE")]
		public const string LkCpclBcsQrcode = (string) "QRCODE";
        
		/// <summary><para>UPC-A Code (US Barcode)</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_UPCA
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCA")]
		public const string LkCpclBcsUpca = (string) "UPCA";
        
		/// <summary><para>UPC-A code + Plus 2 Market code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_UPCA2
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCA2")]
		public const string LkCpclBcsUpca2 = (string) "UPCA2";
        
		/// <summary><para>UPC-A code + Plus 5 Market code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_UPCA5
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCA5")]
		public const string LkCpclBcsUpca5 = (string) "UPCA5";
        
		/// <summary><para>UPC-E code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_UPCE
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCE")]
		public const string LkCpclBcsUpce = (string) "UPCE";
        
		/// <summary><para>UPC-E code + Plus 2 Market code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_UPCE2
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCE2")]
		public const string LkCpclBcsUpce2 = (string) "UPCE2";
        
		/// <summary><para>UPC-E code + Plus 5 Market code</para></summary>
		/// <java-name>
		/// LK_CPCL_BCS_UPCE5
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_BCS_UPCE5")]
		public const string LkCpclBcsUpce5 = (string) "UPCE5";

		/// <summary>
		/// Media kind codes: LkCpclLabel 0, LkCpclBlackmark 1 and LkCpclContinuous 2, with the
		/// label code listed later by name order.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_BLACKMARK")]
		public const int LkCpclBlackmark = (int) 1;

		/// <summary>
		/// Alignment codes: LkCpclLeft 0, LkCpclCenter 1 and LkCpclRight 2.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_CENTER")]
		public const int LkCpclCenter = (int) 1;

		/// <summary>
		/// Unit codes are LkCpclInch 0, LkCpclCenti 1, LkCpclMilli 2 and LkCpclDots 3. Name order
		/// scatters them through the class.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_CENTI")]
		public const int LkCpclCenti = (int) 1;

		/// <summary>
		/// LkCpclConcat 0 and LkCpclVconcat 1 form a two-value pair.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_CONCAT")]
		public const int LkCpclConcat = (int) 0;

		[global::Android.Runtime.Register ("LK_CPCL_CONTINUOUS")]
		public const int LkCpclContinuous = (int) 2;

		/// <summary>
		/// Contrast codes rise from LkCpclContDefault 0 through Medium 1 and Dark 2 to VeryDark 3,
		/// so each step in the names adds one to the value.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_CONT_DARK")]
		public const int LkCpclContDark = (int) 2;

		[global::Android.Runtime.Register ("LK_CPCL_CONT_DEFAULT")]
		public const int LkCpclContDefault = (int) 0;

		[global::Android.Runtime.Register ("LK_CPCL_CONT_MEDIUM")]
		public const int LkCpclContMedium = (int) 1;

		[global::Android.Runtime.Register ("LK_CPCL_CONT_VERY_DARK")]
		public const int LkCpclContVeryDark = (int) 3;
		/// <summary><para>CP850(U.S.A , Europe , Latin America)</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_CP850
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_CP850")]
		public const string LkCpclCountryCp850 = (string) "CP850";
        
		/// <summary><para>FRANCE</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_FRANCE
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_FRANCE")]
		public const string LkCpclCountryFrance = (string) "FRANCE";
        
		/// <summary><para>GERMANY</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_GERMANY
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_GERMANY")]
		public const string LkCpclCountryGermany = (string) "GERMANY";
        
		/// <summary><para>ITALY</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_ITALY
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_ITALY")]
		public const string LkCpclCountryItaly = (string) "ITALY";
        
		/// <summary><para>LATIN-9 (Western Europe)</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_LATIN9
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_LATIN9")]
		public const string LkCpclCountryLatin9 = (string) "LATIN9";
        
		/// <summary><para>NORWAY</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_NORWAY
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_NORWAY")]
		public const string LkCpclCountryNorway = (string) "NORWAY";
        
		/// <summary><para>SPAIN</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_SPAIN
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_SPAIN")]
		public const string LkCpclCountrySpain = (string) "SPAIN";
        
		/// <summary><para>SWEDEN</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_SWEDEN
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_SWEDEN")]
		public const string LkCpclCountrySweden = (string) "SWEDEN";
        
		/// <summary><para>UK</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_UK
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_UK")]
		public const string LkCpclCountryUk = (string) "UK";
        
		/// <summary><para>USA</para></summary>
		/// <java-name>
		/// LK_CPCL_COUNTRY_USA
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_COUNTRY_USA")]
		public const string LkCpclCountryUsa = (string) "USA";

		/// <summary><para>Cross </para></summary>
		[global::Android.Runtime.Register ("LK_CPCL_CROSS_PATTERN")]
		public const int LkCpclCrossPattern = (int) 106;

		/// <summary><para>Default</para></summary>
		[global::Android.Runtime.Register ("LK_CPCL_DEFAULT_PATTERN")]
		public const int LkCpclDefaultPattern = (int) 100;

		/// <summary>
		/// The country strings above each equal the last word of their names, for example "CP850"
		/// and "LATIN9". The pattern ints run from 100 to 106: default 100, horizontal 101,
		/// vertical 102, the two diagonals 103 and 104, square 105 and cross 106. No other constant
		/// in the class has a value in that range. LkCpclDots 3 is the last unit code.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_DOTS")]
		public const int LkCpclDots = (int) 3;

		/// <summary>
		/// Each font code equals the digit in its name: 0, 1, 2, 4, 5, 6 and 7.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_FONT_0")]
		public const int LkCpclFont0 = (int) 0;

		[global::Android.Runtime.Register ("LK_CPCL_FONT_1")]
		public const int LkCpclFont1 = (int) 1;

		[global::Android.Runtime.Register ("LK_CPCL_FONT_2")]
		public const int LkCpclFont2 = (int) 2;

		[global::Android.Runtime.Register ("LK_CPCL_FONT_4")]
		public const int LkCpclFont4 = (int) 4;

		[global::Android.Runtime.Register ("LK_CPCL_FONT_5")]
		public const int LkCpclFont5 = (int) 5;

		[global::Android.Runtime.Register ("LK_CPCL_FONT_6")]
		public const int LkCpclFont6 = (int) 6;

		[global::Android.Runtime.Register ("LK_CPCL_FONT_7")]
		public const int LkCpclFont7 = (int) 7;

		/// <summary><para>Horizontal line</para></summary>
		[global::Android.Runtime.Register ("LK_CPCL_HORIZON_PATTERN")]
		public const int LkCpclHorizonPattern = (int) 101;

		[global::Android.Runtime.Register ("LK_CPCL_INCH")]
		public const int LkCpclInch = (int) 0;

		[global::Android.Runtime.Register ("LK_CPCL_LABEL")]
		public const int LkCpclLabel = (int) 0;

		/// <summary><para>Net</para></summary>
		[global::Android.Runtime.Register ("LK_CPCL_LDIAGON_PATTERN")]
		public const int LkCpclLdiagonPattern = (int) 104;

		[global::Android.Runtime.Register ("LK_CPCL_LEFT")]
		public const int LkCpclLeft = (int) 0;

		[global::Android.Runtime.Register ("LK_CPCL_MILLI")]
		public const int LkCpclMilli = (int) 2;

		/// <summary>
		/// Same value as LkCpcl0Rotation, 0.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_NO_ROTATION")]
		public const int LkCpclNoRotation = (int) 0;

		/// <summary><para>Right Side</para></summary>
		[global::Android.Runtime.Register ("LK_CPCL_RDIAGON_PATTERN")]
		public const int LkCpclRdiagonPattern = (int) 103;

		/// <summary>
		/// Right is 2, the highest alignment code. The RSS constants that follow are strings, apart
		/// from LkCpclRssInvalid.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_RIGHT")]
		public const int LkCpclRight = (int) 2;
		/// <summary><para>RSS14 code (GS1-128 CCC-A, CCC-B)</para></summary>
		/// <java-name>
		/// LK_CPCL_RSS14
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_RSS14")]
		public const string LkCpclRss14 = (string) "RSS14";
        
		/// <summary><para>RSS 14 Stacking (GS1-128 CC-A, CCC-B)</para></summary>
		/// <java-name>
		/// LK_CPCL_RSS14_STACK
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_RSS14_STACK")]
		public const string LkCpclRss14Stack = (string) "RSS14STACK";
        
		/// <summary><para>RSS 14 Stacking Omni Directional (GS1-128 CC-A, CCC-B)</para></summary>
		/// <java-name>
		/// LK_CPCL_RSS14_STACK_OMNI
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_RSS14_STACK_OMNI")]
		public const string LkCpclRss14StackOmni = (string) "RSS14STACK-OMNI";
        
		/// <summary><para>RSS Exp code (GS1-128 CC-A, CCC-B)</para></summary>
		/// <java-name>
		/// LK_CPCL_RSS_EXP
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_RSS_EXP")]
		public const string LkCpclRssExp = (string) "RSS-EXP";
        
		/// <summary><para>RSS Exp Stacking code (GS1-128 CC-A, CCC-B)</para></summary>
		/// <java-name>
		/// LK_CPCL_RSS_EXP_STACK
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_RSS_EXP_STACK")]
		public const string LkCpclRssExpStack = (string) "RSS-EXPSTACK";

		/// <summary>
		/// unchecked is required because 0xffffffff is a uint literal above int.MaxValue. The cast
		/// wraps it to -1, which is the same value as LkFail. This is the only int in the RSS
		/// group; the rest are strings such as "RSS14STACK-OMNI" and "RSS-EXPSTACK".
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_RSS_INVALID")]
		public const int LkCpclRssInvalid = unchecked((int) 0xffffffff);
		/// <summary><para>RSS LTD code (GS1-128 CC-A, CCC-B)</para></summary>
		/// <java-name>
		/// LK_CPCL_RSS_LTD
		/// </java-name>
		[global::Android.Runtime.Register ("LK_CPCL_RSS_LTD")]
		public const string LkCpclRssLtd = (string) "RSS-LTD";

		/// <summary><para>Rectangle</para></summary>
		[global::Android.Runtime.Register ("LK_CPCL_SQUARE_PATTERN")]
		public const int LkCpclSquarePattern = (int) 105;

		/// <summary>
		/// Text size multipliers run from 1 to 16 for both height and width, and each value equals
		/// the number in its name. The entries for 10 to 16 come before 1 to 9 because the names
		/// sort as text.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_TXT_10HEIGHT")]
		public const int LkCpclTxt10height = (int) 10;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_10WIDTH")]
		public const int LkCpclTxt10width = (int) 10;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_11HEIGHT")]
		public const int LkCpclTxt11height = (int) 11;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_11WIDTH")]
		public const int LkCpclTxt11width = (int) 11;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_12HEIGHT")]
		public const int LkCpclTxt12height = (int) 12;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_12WIDTH")]
		public const int LkCpclTxt12width = (int) 12;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_13HEIGHT")]
		public const int LkCpclTxt13height = (int) 13;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_13WIDTH")]
		public const int LkCpclTxt13width = (int) 13;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_14HEIGHT")]
		public const int LkCpclTxt14height = (int) 14;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_14WIDTH")]
		public const int LkCpclTxt14width = (int) 14;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_15HEIGHT")]
		public const int LkCpclTxt15height = (int) 15;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_15WIDTH")]
		public const int LkCpclTxt15width = (int) 15;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_16HEIGHT")]
		public const int LkCpclTxt16height = (int) 16;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_16WIDTH")]
		public const int LkCpclTxt16width = (int) 16;

		/// <summary>
		/// This is the smallest multiplier, 1. Each HEIGHT constant has the same value as the WIDTH
		/// constant of the same number, so the two can't be told apart as ints.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_TXT_1HEIGHT")]
		public const int LkCpclTxt1height = (int) 1;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_1WIDTH")]
		public const int LkCpclTxt1width = (int) 1;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_2HEIGHT")]
		public const int LkCpclTxt2height = (int) 2;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_2WIDTH")]
		public const int LkCpclTxt2width = (int) 2;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_3HEIGHT")]
		public const int LkCpclTxt3height = (int) 3;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_3WIDTH")]
		public const int LkCpclTxt3width = (int) 3;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_4HEIGHT")]
		public const int LkCpclTxt4height = (int) 4;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_4WIDTH")]
		public const int LkCpclTxt4width = (int) 4;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_5HEIGHT")]
		public const int LkCpclTxt5height = (int) 5;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_5WIDTH")]
		public const int LkCpclTxt5width = (int) 5;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_6HEIGHT")]
		public const int LkCpclTxt6height = (int) 6;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_6WIDTH")]
		public const int LkCpclTxt6width = (int) 6;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_7HEIGHT")]
		public const int LkCpclTxt7height = (int) 7;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_7WIDTH")]
		public const int LkCpclTxt7width = (int) 7;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_8HEIGHT")]
		public const int LkCpclTxt8height = (int) 8;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_8WIDTH")]
		public const int LkCpclTxt8width = (int) 8;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_9HEIGHT")]
		public const int LkCpclTxt9height = (int) 9;

		[global::Android.Runtime.Register ("LK_CPCL_TXT_9WIDTH")]
		public const int LkCpclTxt9width = (int) 9;

		/// <summary>
		/// Vconcat 1 pairs with LkCpclConcat 0.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CPCL_VCONCAT")]
		public const int LkCpclVconcat = (int) 1;

		/// <summary><para>Vertical line</para></summary>
		[global::Android.Runtime.Register ("LK_CPCL_VERTICAL_PATTERN")]
		public const int LkCpclVerticalPattern = (int) 102;

		/// <summary>
		/// Result codes are LkSuccess 0, LkCreateError 1, LkNotOpened 2 and LkFail -1. Two of the
		/// error codes are positive, so a test for success must compare with 0 rather than check
		/// for a non-negative value.
		/// </summary>
		[global::Android.Runtime.Register ("LK_CREATE_ERROR")]
		public const int LkCreateError = (int) 1;

		/// <summary>
		/// unchecked wraps the uint literal 0xffffffff to -1, the same value as LkCpclRssInvalid.
		/// </summary>
		[global::Android.Runtime.Register ("LK_FAIL")]
		public const int LkFail = unchecked((int) 0xffffffff);

		[global::Android.Runtime.Register ("LK_NOT_OPENED")]
		public const int LkNotOpened = (int) 2;

		[global::Android.Runtime.Register ("LK_PXX_MODEL")]
		public const int LkPxxModel = (int) 2;

		/// <summary>
		/// The status values 1, 2, 4, 8, 128 and 256 are distinct powers of two, each a single bit,
		/// so any combination of them is unambiguous. For example, 2 | 4 = 6, and 6 &amp;
		/// LkStsCpclCoverOpen gives 4.
		/// </summary>
		[global::Android.Runtime.Register ("LK_STS_CPCL_BATTERY_LOW")]
		public const int LkStsCpclBatteryLow = (int) 8;

		[global::Android.Runtime.Register ("LK_STS_CPCL_BUSY")]
		public const int LkStsCpclBusy = (int) 1;

		[global::Android.Runtime.Register ("LK_STS_CPCL_COVER_OPEN")]
		public const int LkStsCpclCoverOpen = (int) 4;

		/// <summary>
		/// Normal is 0, meaning no status bit is set. ANDing with it always gives 0, so test for it
		/// by equality.
		/// </summary>
		[global::Android.Runtime.Register ("LK_STS_CPCL_NORMAL")]
		public const int LkStsCpclNormal = (int) 0;

		[global::Android.Runtime.Register ("LK_STS_CPCL_PAPER_EMPTY")]
		public const int LkStsCpclPaperEmpty = (int) 2;

		[global::Android.Runtime.Register ("LK_STS_CPCL_PRINTEROFF")]
		public const int LkStsCpclPrinteroff = (int) 128;

		/// <summary>
		/// At 256, this value needs more than 8 bits, so status values must be held in an int
		/// rather than a byte.
		/// </summary>
		[global::Android.Runtime.Register ("LK_STS_CPCL_TIMEOUT")]
		public const int LkStsCpclTimeout = (int) 256;

		/// <summary>
		/// LkSuccess 0 shares its value with LkStsCpclNormal, LkTxxModel, LkCpclLeft and the other
		/// zero codes.
		/// </summary>
		[global::Android.Runtime.Register ("LK_SUCCESS")]
		public const int LkSuccess = (int) 0;

		[global::Android.Runtime.Register ("LK_TXX_MODEL")]
		public const int LkTxxModel = (int) 0;

		/// <summary>
		/// TopDown 0 is the counterpart of BottonUp 1.
		/// </summary>
		[global::Android.Runtime.Register ("TOP_DOWN")]
		public const int TopDown = (int) 0;

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from the class.
		/// Because the class is abstract and its members are const, callers read the values as
		/// CPCLConst.Name without any Java object.
		/// </summary>
		internal CPCLConst ()
		{
		}
	}

	/// <summary><para>Cpcl Constance  </para></summary>
	/// <java-name>
	/// com/telrador/jpos/command/CPCLConst
	/// </java-name>
	[global::Android.Runtime.Register ("com/telrador/jpos/command/CPCLConst", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'CPCLConst' type. This type will be removed in a future release.", true)]
	public abstract class CPCLConstConsts : global::Com.Telrador.Jpos.Command.CPCLConst {
		/// <summary>
		/// The private constructor and Obsolete with error set to true together mean the type can't
		/// be constructed or derived from, and any reference to it fails to compile. Callers must
		/// use CPCLConst, whose constants this type inherits.
		/// </summary>
		private CPCLConstConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a JNI handle to a Java object of class com/telrador/jpos/command/CPCLConst as a
	/// managed ICPCLConst. DoNotGenerateAcw means no Java callable wrapper class is generated for
	/// this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/telrador/jpos/command/CPCLConst", DoNotGenerateAcw=true)]
	internal class ICPCLConstInvoker : global::Java.Lang.Object, ICPCLConst {

		/// <summary>
		/// A global JNI reference to the wrapped object's runtime class. It is set in the
		/// constructor, released in Dispose, and IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle through Java.Lang.Object.GetObject; transfer
		/// states who owns the JNI reference. The new modifier hides the base static method for
		/// this type.
		/// </summary>
		public static new ICPCLConst GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telrador.Jpos.Command.ICPCLConst> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument. A handle whose object is not an instance of
		/// CPCLConst or a subclass therefore throws InvalidCastException before the base class
		/// takes the handle. The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.telrador.jpos.command.CPCLConst"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base disposal. Resetting it to IntPtr.Zero makes a
		/// second Dispose skip DeleteGlobalRef, so the reference is never deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICPCLConstInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for this wrapper's lifetime, and the
			// local one is deleted at once so repeated construction doesn't fill the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref  = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One peer-members table, keyed by the Java class name and this managed type, is created
		/// once at type initialization and shared by every invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telrador/jpos/command/CPCLConst", typeof (ICPCLConstInvoker));

		/// <summary>
		/// The class handle for CPCLConst itself, resolved through _members, which Validate checks
		/// instances against. Unlike class_ref it is shared and is not freed by Dispose.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Hidden from the debugger and from editor completion. It returns the shared static table,
		/// not a per-instance one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, so after Dispose it yields IntPtr.Zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Returns the managed type registered with _members, which is ICPCLConstInvoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
