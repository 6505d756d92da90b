/*
 * Imports the ICWWireEDMMachine COM interface, which declares no members.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("FF2AC450-D35B-3230-F36C-1B589F502744")]
    [ComImport]
    public interface ICWWireEDMMachine
    {
    }
}
