/*
 * Declares a COM interface that gets and sets a tool name as a BSTR. The getter takes its string
 * parameter by reference.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("7532C754-3BC4-11D6-A9AF-00062999E55F"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillUDTool
    {
        [DispId(8)]
        void GetToolName([In, MarshalAs(UnmanagedType.BStr)] ref string strToolName);
        [DispId(9)]
        void SetToolName([In, MarshalAs(UnmanagedType.BStr)] string strToolName);
    }
}
