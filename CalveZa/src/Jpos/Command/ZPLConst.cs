using System;
using Android.Runtime;

namespace Com.Telrador.Jpos.Command {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']"
	[global::Android.Runtime.Register ("com/telrador/jpos/command/ZPLConst", DoNotGenerateAcw=true)]
	public abstract class ZPLConst : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Aztec']"
		[Register ("BARCODE_Aztec")]
		public const string BARCODEAztec = "^BO";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_CODABLOCK']"
		[Register ("BARCODE_CODABLOCK")]
		public const string BarcodeCodablock = "^BB";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Codabar']"
		[Register ("BARCODE_Codabar")]
		public const string BARCODECodabar = "^BK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Code11']"
		[Register ("BARCODE_Code11")]
		public const string BARCODECode11 = "^B1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Code128']"
		[Register ("BARCODE_Code128")]
		public const string BARCODECode128 = "^BC";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Code39']"
		[Register ("BARCODE_Code39")]
		public const string BARCODECode39 = "^B3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Code49']"
		[Register ("BARCODE_Code49")]
		public const string BARCODECode49 = "^B4";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Code93']"
		[Register ("BARCODE_Code93")]
		public const string BARCODECode93 = "^BA";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_DataMatrix']"
		[Register ("BARCODE_DataMatrix")]
		public const string BARCODEDataMatrix = "^BX";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_EAN13']"
		[Register ("BARCODE_EAN13")]
		public const string BarcodeEan13 = "^BE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_EAN8']"
		[Register ("BARCODE_EAN8")]
		public const string BarcodeEan8 = "^B8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Industrial_2OF5']"
		[Register ("BARCODE_Industrial_2OF5")]
		public const string BARCODEIndustrial2OF5 = "^BI";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Interleaved_2OF5']"
		[Register ("BARCODE_Interleaved_2OF5")]
		public const string BARCODEInterleaved2OF5 = "^B2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_LOGMARS']"
		[Register ("BARCODE_LOGMARS")]
		public const string BarcodeLogmars = "^BL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_MSI']"
		[Register ("BARCODE_MSI")]
		public const string BarcodeMsi = "^BM";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_MicroPDF417']"
		[Register ("BARCODE_MicroPDF417")]
		public const string BARCODEMicroPDF417 = "^BF";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_PDF417']"
		[Register ("BARCODE_PDF417")]
		public const string BarcodePdf417 = "^B7";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_POSTNET']"
		[Register ("BARCODE_POSTNET")]
		public const string BarcodePostnet = "^BZ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_PlanetCode']"
		[Register ("BARCODE_PlanetCode")]
		public const string BARCODEPlanetCode = "^B5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Plessey']"
		[Register ("BARCODE_Plessey")]
		public const string BARCODEPlessey = "^BP";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_QRCode']"
		[Register ("BARCODE_QRCode")]
		public const string BARCODEQRCode = "^BQ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_RSS']"
		[Register ("BARCODE_RSS")]
		public const string BarcodeRss = "^BR";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_Standard_2OF5']"
		[Register ("BARCODE_Standard_2OF5")]
		public const string BARCODEStandard2OF5 = "^BJ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_TLC39']"
		[Register ("BARCODE_TLC39")]
		public const string BarcodeTlc39 = "^BT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_UPCA']"
		[Register ("BARCODE_UPCA")]
		public const string BarcodeUpca = "^BU";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_UPCE']"
		[Register ("BARCODE_UPCE")]
		public const string BarcodeUpce = "^B9";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_UPCEANEXT']"
		[Register ("BARCODE_UPCEANEXT")]
		public const string BarcodeUpceanext = "^BS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='BARCODE_UPSMAXICODE']"
		[Register ("BARCODE_UPSMAXICODE")]
		public const string BarcodeUpsmaxicode = "^BD";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='DIAGONAL_L']"
		[Register ("DIAGONAL_L")]
		public const char DiagonalL = 'L';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='DIAGONAL_R']"
		[Register ("DIAGONAL_R")]
		public const char DiagonalR = 'R';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='DM_QUALITY_0']"
		[Register ("DM_QUALITY_0")]
		public const int DmQuality0 = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='DM_QUALITY_100']"
		[Register ("DM_QUALITY_100")]
		public const int DmQuality100 = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='DM_QUALITY_140']"
		[Register ("DM_QUALITY_140")]
		public const int DmQuality140 = (int) 140;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='DM_QUALITY_200']"
		[Register ("DM_QUALITY_200")]
		public const int DmQuality200 = (int) 200;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='DM_QUALITY_50']"
		[Register ("DM_QUALITY_50")]
		public const int DmQuality50 = (int) 50;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='DM_QUALITY_80']"
		[Register ("DM_QUALITY_80")]
		public const int DmQuality80 = (int) 80;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_0']"
		[Register ("FONT_0")]
		public const char Font0 = '0';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_1']"
		[Register ("FONT_1")]
		public const char Font1 = '1';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_2']"
		[Register ("FONT_2")]
		public const char Font2 = '2';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_3']"
		[Register ("FONT_3")]
		public const char Font3 = '3';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_4']"
		[Register ("FONT_4")]
		public const char Font4 = '4';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_5']"
		[Register ("FONT_5")]
		public const char Font5 = '5';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_6']"
		[Register ("FONT_6")]
		public const char Font6 = '6';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_7']"
		[Register ("FONT_7")]
		public const char Font7 = '7';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_8']"
		[Register ("FONT_8")]
		public const char Font8 = '8';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_9']"
		[Register ("FONT_9")]
		public const char Font9 = '9';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_A']"
		[Register ("FONT_A")]
		public const char FontA = 'A';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_B']"
		[Register ("FONT_B")]
		public const char FontB = 'B';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_C']"
		[Register ("FONT_C")]
		public const char FontC = 'C';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_D']"
		[Register ("FONT_D")]
		public const char FontD = 'D';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_E']"
		[Register ("FONT_E")]
		public const char FontE = 'E';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_F']"
		[Register ("FONT_F")]
		public const char FontF = 'F';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_G']"
		[Register ("FONT_G")]
		public const char FontG = 'G';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_H']"
		[Register ("FONT_H")]
		public const char FontH = 'H';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_P']"
		[Register ("FONT_P")]
		public const char FontP = 'P';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_Q']"
		[Register ("FONT_Q")]
		public const char FontQ = 'Q';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_R']"
		[Register ("FONT_R")]
		public const char FontR = 'R';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_S']"
		[Register ("FONT_S")]
		public const char FontS = 'S';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_T']"
		[Register ("FONT_T")]
		public const char FontT = 'T';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_U']"
		[Register ("FONT_U")]
		public const char FontU = 'U';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='FONT_V']"
		[Register ("FONT_V")]
		public const char FontV = 'V';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='LINE_COLOR_B']"
		[Register ("LINE_COLOR_B")]
		public const char LineColorB = 'B';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='LINE_COLOR_W']"
		[Register ("LINE_COLOR_W")]
		public const char LineColorW = 'W';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='LK_BXX_MODEL']"
		[Register ("LK_BXX_MODEL")]
		public const int LkBxxModel = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='LK_PXX_MODEL']"
		[Register ("LK_PXX_MODEL")]
		public const int LkPxxModel = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='LK_TXX_MODEL']"
		[Register ("LK_TXX_MODEL")]
		public const int LkTxxModel = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='QRCODE_ECL_H']"
		[Register ("QRCODE_ECL_H")]
		public const char QrcodeEclH = 'H';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='QRCODE_ECL_L']"
		[Register ("QRCODE_ECL_L")]
		public const char QrcodeEclL = 'L';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='QRCODE_ECL_M']"
		[Register ("QRCODE_ECL_M")]
		public const char QrcodeEclM = 'M';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='QRCODE_ECL_Q']"
		[Register ("QRCODE_ECL_Q")]
		public const char QrcodeEclQ = 'Q';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='ROTATION_0']"
		[Register ("ROTATION_0")]
		public const char Rotation0 = 'N';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='ROTATION_180']"
		[Register ("ROTATION_180")]
		public const char Rotation180 = 'I';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='ROTATION_270']"
		[Register ("ROTATION_270")]
		public const char Rotation270 = 'B';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='ROTATION_90']"
		[Register ("ROTATION_90")]
		public const char Rotation90 = 'R';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='SENSE_BLACKMARK']"
		[Register ("SENSE_BLACKMARK")]
		public const char SenseBlackmark = 'M';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='SENSE_CONTINUOUS']"
		[Register ("SENSE_CONTINUOUS")]
		public const char SenseContinuous = 'N';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='SENSE_GAP']"
		[Register ("SENSE_GAP")]
		public const char SenseGap = 'Y';

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telrador.jpos.command']/class[@name='ZPLConst']/field[@name='SENSE_WEB']"
		[Register ("SENSE_WEB")]
		public const char SenseWeb = 'W';

		/// <summary>
		/// The internal constructor keeps other assemblies from deriving from this class; all
		/// members are consts used without an instance. The barcode constants are strings beginning
		/// with '^', meant to be joined into a command string. The char constants overlap across
		/// groups. For example, 'R' is DiagonalR, FontR and Rotation90, and 'B' is FontB,
		/// LineColorB and Rotation270. So a char's meaning depends only on where it is placed, and
		/// no lookup table may key on the char alone. Rotation0 is 'N', not '0', so don't build
		/// rotation values from the degree number. The DM quality values (0, 50, 80, 100, 140, 200)
		/// are not contiguous. The model ints run 0 to 2, with LkTxxModel as 0, which is also what
		/// an unset int holds. Each Register name must match its Java field.
		/// </summary>
		internal ZPLConst ()
		{
		}
	}
}
