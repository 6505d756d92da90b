/*
 * Declares a COM dual interface that reads a turning tool's holder and insert thickness and sets
 * its insert and holder file paths.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("C1742CB3-FAC3-4613-9967-C9E9C871E299"), ComImport]
    public interface ICWTurnTool
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetTurnToolHolder();

        [DispId(2)]
        double GetTurnInsertThickness();

        /// <summary>
        /// The path is sent as a BSTR. Whether the file exists is checked only by the COM object,
        /// if at all.
        /// </summary>
        [DispId(4)]
        void SetUDInsertFilePath([In, MarshalAs(UnmanagedType.BStr)] string iBstrUDInsertFilePath);

        [DispId(5)]
        void SetTurnHolderSTLFile([In, MarshalAs(UnmanagedType.BStr)] string iBstrHolderShape);

        [DispId(6)]
        void SetTurnHolderSTLFileUnit([In] int lVal);
    }
}
