/*
 * Declares a minimal COM interface with a single call that returns a name as a BSTR string.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("799EE7BB-06C3-41EF-8C83-D94BC69254C9")]
    [ComImport]
    public interface ICWObject
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
    }
}
