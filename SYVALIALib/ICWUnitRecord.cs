/*
 * Imports the COM interface that reads and writes a unit record's parameters as one BSTR string.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("CE3C70F4-D7B1-4201-91C8-47FCCA05A8D3"), ComImport]
    public interface ICWUnitRecord
    {
        [DispId(1)]
        void GetUnitParams([MarshalAs(UnmanagedType.BStr)] out string pUnitStr);

        [DispId(2)]
        void SetUnitParams([In, MarshalAs(UnmanagedType.BStr)] string pUnitStr);
    }
}
