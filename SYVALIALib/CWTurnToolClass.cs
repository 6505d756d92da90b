/*
 * Wraps a COM turning-tool object that returns its holder as a late-bound IDispatch object,
 * reports insert thickness, and accepts a user-defined insert file path plus a holder STL file and
 * its unit, with strings passed as BSTRs.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("A4A9177E-D60F-4792-A0A7-404153374923")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWTurnToolClass :
        CWTurnTool,
        ICWTurnTool
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetTurnToolHolder();
        [DispId(2)]
        public virtual extern double GetTurnInsertThickness();
        [DispId(4)]
        public virtual extern void SetUDInsertFilePath(
            [In, MarshalAs(UnmanagedType.BStr)] string iBstrUDInsertFilePath);
        [DispId(5)]
        public virtual extern void SetTurnHolderSTLFile(
            [In, MarshalAs(UnmanagedType.BStr)] string iBstrHolderShape);
        [DispId(6)]
        public virtual extern void SetTurnHolderSTLFileUnit([In] int lVal);
    }
}
