/*
 * A COM interface exposing an operation's name as a read-write BSTR property, plus its base
 * operation type and suppression flag as read-only properties.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("0CA59E25-CD4F-4512-AED2-C9AEA545DAE3")]
    [ComImport]
    public interface CWOperation
    {
        [DispId(1)]
        string OperationName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        CWBaseOperationTypes_e OpernType { get; }

        [DispId(3)]
        bool Suppressed { get; }
    }
}
