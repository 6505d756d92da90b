/*
 * Exposes the CWMsg event to .NET code; ComVisible(false) keeps it out of COM.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComVisible(false)]
    [TypeLibType((short)16)]
    public interface _IDialogEvents_Event
    {
        event _IDialogEvents_CWMsgEventHandler CWMsg;
    }
}
