/*
 * Declares a COM interface whose getter and setter exchange a tool's output type as a plain int.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("7532C746-3BC4-11D6-A9AF-00062999E55F"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillTool
    {
        [DispId(9)]
        int GetMillToolOutputType();
        [DispId(10)]
        void SetMillToolOutputType([In] int ilOutputType);
    }
}
