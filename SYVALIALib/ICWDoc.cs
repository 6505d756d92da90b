/*
 * Declares a dual COM interface with two members: GetDocType returns an int code, and
 * UpdateSyvaLiaTreeViews takes and returns nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("48DD55E9-C646-FB65-26A3-1A0C2289FAB9")]
    [ComImport]
    public interface ICWDoc
    {
        [DispId(1)]
        int GetDocType();

        [DispId(2)]
        void UpdateSyvaLiaTreeViews();
    }
}
