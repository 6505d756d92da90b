/*
 * Reads and writes a tool name as a BSTR through dispatch members 8 and 9 of the tool coclass.
 * Calls run in the COM object, not in managed code.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("7532C770-3BC4-11d6-A9AF-00062999E55F")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMillUDToolClass : ICWMillUDTool, CWMillUDTool
    {
        
        /// <summary>
        /// The string is passed by ref, so C# requires the variable to be assigned before the call;
        /// it crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void GetToolName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strToolName);
        
        /// <summary>
        /// The new name goes in as a BSTR, by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void SetToolName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strToolName);
    }
}
