/*
 * Imports the ICWWireEDMOpSetup COM interface by its Guid; it declares no members.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("F9608DAF-1F0C-E20B-3C29-E702EFCADF04")]
    [ComImport]
    public interface ICWWireEDMOpSetup
    {
    }
}
