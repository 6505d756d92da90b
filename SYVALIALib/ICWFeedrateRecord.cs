/*
 * Declares a COM interface that has no members and is bound only to its GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("9FE14E3E-BB5E-F3C4-50D5-01A79E39C976")]
    [ComImport]
    public interface ICWFeedrateRecord
    {
    }
}
