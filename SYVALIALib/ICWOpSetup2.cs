/*
 * Declares a COM interface that has no members and is bound only to its GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("6ADAF1D9-EA3B-6AE7-E4DB-EE53C901234E")]
    [ComImport]
    public interface ICWOpSetup2
    {
    }
}
