using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// A null setup to insert after puts the new setup last.
    /// </summary>
    [TypeLibType((short)4160)]
    [Guid("F177AADA-BF23-4919-B8B7-BCEB8980F61B")]
    [ComImport]
    public interface CWMillMachine
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InsertMillSetup([In, MarshalAs(UnmanagedType.Struct)] object vAxis, [In, MarshalAs(UnmanagedType.Struct)] object vOrigin, [In] bool bUseOrigin, [In, MarshalAs(UnmanagedType.IDispatch)] object pSetupAfter);
    }
}
