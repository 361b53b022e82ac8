/*
 * Declares the message codes a callback receives, that callback's signature, and a two-value mode
 * enum.
 */
using System.Windows.Forms;

namespace ValbeLix.VpeProfessional {
    /// <summary>
    /// Members after the first take consecutive values, so VpePrint is 3331 and VpeAfterSaveFile is
    /// 3350; inserting or reordering members shifts every later code.
    /// </summary>
    public enum VpeMessages {
        VpeDestroywindow = 3330,
        VpePrint,
        VpeAutopagebreak,
        VpePrintNewpage,
        VpePrintDevdata,
        VpeHelp,
        VpeClosewindow,
        VpeObjectclicked,
        VpeUdoPaint,
        VpeBeforeMail,
        VpeAfterMail,
        VpeCanclose,
        VpeCtrlAfterEnter,
        VpeCtrlCanExit,
        VpeCtrlAfterExit,
        VpeCtrlAfterChange,
        VpeFieldAfterChange,
        VpeBeforeOpenFile,
        VpeAfterOpenFile,
        VpeBeforeSaveFile,
        VpeAfterSaveFile,
    };

    internal delegate int VPE_MSG_CALLBACK(VpeMessages msg, int wParam, int lParam);

    public enum VslcMode { ModeWord, ModeChar };
}
