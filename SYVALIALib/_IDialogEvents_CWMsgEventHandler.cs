using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// The add-in raises CWMsg for each message box it would show in silent mode.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDialogEvents_CWMsgEventHandler(int nMsgboxType, int nID, [MarshalAs(UnmanagedType.BStr)] string strMsg);
}
