/*
 * Wraps a COM object that holds unit settings as one string. SetUnitParams passes it in as a BSTR
 * and GetUnitParams returns it through an out parameter. This wrapper never parses the string.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("2F7B0D8C-24B2-4E86-898E-F907B84CAC73")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWUnitRecordClass :
        CWUnitRecord,
        ICWUnitRecord
    {
        [DispId(1)]
        public virtual extern void GetUnitParams(
            [MarshalAs(UnmanagedType.BStr)] out string pUnitStr);
        [DispId(2)]
        public virtual extern void SetUnitParams(
            [In, MarshalAs(UnmanagedType.BStr)] string pUnitStr);
    }
}
