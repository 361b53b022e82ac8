using System;

namespace ValbeLix.VpeEnterprise
{
    internal delegate Int32 VPE_MSG_CALLBACK(VpeMessages msg, Int32 wParam, Int32 lParam);
    
    public enum VpeMessages
    {
        /// <Summary>
        /// sent after destroyVpeWindow
        /// </Summary>
        VpeDestroywindow = 3330,
        /// <Summary>
        /// sent after a call to Vpe_PrintDoc
        /// </Summary>
        VpePrint,
        /// <Summary>
        /// sent after a new page is made visible by Vpe when the page is not printed and the page is empty
        /// </Summary>
        VpeAutopagebreak,
        /// <Summary>
        /// sent after a new page is printed on the printer
        /// </Summary>
        VpePrintNewpage,
        /// <Summary>
        /// sent after a new page is printed, but before physical printing (if desired the ParameterString may be changed, e.g. the printerings may be changed to a tray.
        /// </Summary>
        VpePrintDevdata,
        /// <Summary>
        /// sends when user clicks build-in Helpbutton (Helpmode must be set to VPEHelpModeInternal
        /// </Summary>
        VpeHelp,
        /// <Summary>
        /// sent when the window is closed (from ALT-F4 or clicked on the windows delete button or if Te_Exit command is sent)
        /// </Summary>
        VpeClosewindow,
        /// <Summary>
        /// sent when user clicks on RoundButton, HGraphControl, VGraphControl
        /// </Summary>
        VpeObjectclicked,
        /// <Summary>
        /// used to support Silverlight
        /// </Summary>
        VpeUdoPaint,
        /// <Summary>
        /// Is called before e-mail
        /// </Summary>
        VpeBeforeMail,
        /// <Summary>
        /// Is called after e-mail
        /// </Summary>  
        VpeAfterMail,
        /// <Summary>
        /// called before closing Preview window
        /// </Summary>
        VpeCanclose,
        /// <Summary>
        /// sent after the focus is set to a controller
        /// </Summary>
        VpeCtrlAfterEnter,
        /// <Summary>
        /// sent before the focus is released from a controller
        /// </Summary>
        VpeCtrlCanExit,
        /// <Summary>
        /// sent after the focus is set to a field having a controller defined.
        /// </Summary>
        VpeCtrlAfterExit,
        /// <Summary>
        /// sent if a controller has been changed (Edit, Dialog or other object)
        /// </Summary>
        VpeCtrlAfterChange,
        VpeFieldAfterChange,
        /// <Summary>
        /// called before opening a file
        /// </Summary>
        VpeBeforeOpenFile,
        /// <Summary>
        /// called after opening a file
        /// </Summary>
        VpeAfterOpenFile,
        /// <Summary>
        /// called before saving to a file
        /// </Summary>
        VpeBeforeSaveFile,
        /// <Summary>
        /// called after saving to a file
        /// </Summary>
        VpeAfterSaveFile
    }
}
