/*
 * Declares shared constants for the preview engine, namely TIFF export bits, unit scale factors,
 * window message codes and the line-break mode, plus a callback type that receives a message code
 * with two integers.
 */
using System.Windows.Forms;

namespace ValbeLix.VpeEnterprise {
	/// <summary>Параметры экспорта в TIFF.</summary>
	#region enum TiffExportOptions
	public enum TiffExportOptions : int {
		Default = 0,
		/// <summary>
		/// Each compression value is a single distinct bit from 256 to 32768, so one can be OR-ed
		/// with Append at bit 30.
		/// </summary>
		Packbits = 256,
		Deflate = 512,
		AdobeDeflate = 1024,
		None = 2048,
		Ccittfax3 = 4096,
		Ccittfax4 = 8192,
		Lzw = 16384,
		Jpeg = 32768,
		Append = 1073741824,
	}
	#endregion

	/// <summary>Единицы измерения.</summary>
	#region enum UnitFactor
	public enum UnitFactor : int {
		Centimeter = 100000,
		/// <summary>
		/// Inch is 2.54 times Centimeter (254000 / 100000), and Mm10 is one hundredth of
		/// Centimeter.
		/// </summary>
		Inch = 254000,
		Mm10 = 1000,
	}
	#endregion

	/// <summary>Обработчик сообщений.</summary>
	#region delegate VPE_MSG_CALLBACK
	internal delegate int VPE_MSG_CALLBACK(VpeMessages msg, int wParam, int lParam);
	#endregion

	/// <summary>Сообщения окна.</summary>
	#region enum VpeMessages
	public enum VpeMessages : int {
		/// <summary>
		/// Codes run consecutively from 3330 to 3350.
		/// </summary>
		VpeDestroywindow = 3330,
		VpePrint = 3331,
		VpeAutopagebreak = 3332,
		VpePrintNewpage = 3333,
		VpePrintDevdata = 3334,
		VpeHelp = 3335,
		VpeClosewindow = 3336,
		VpeObjectclicked = 3337,
		VpeUdoPaint = 3338,
		VpeBeforeMail = 3339,
		VpeAfterMail = 3340,
		VpeCanclose = 3341,
		VpeCtrlAfterEnter = 3342,
		VpeCtrlCanExit = 3343,
		VpeCtrlAfterExit = 3344,
		VpeCtrlAfterChange = 3345,
		VpeFieldAfterChange = 3346,
		VpeBeforeOpenFile = 3347,
		VpeAfterOpenFile = 3348,
		VpeBeforeSaveFile = 3349,
		VpeAfterSaveFile = 3350,
	}
	#endregion

	/// <summary>Режим переноса: по словам или по символам.</summary>
	#region enum VslcMode
	public enum VslcMode : int {
		ModeWord = 0,
		ModeChar = 1,
	}
	#endregion
}
