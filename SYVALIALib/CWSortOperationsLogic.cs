/*
 * A COM interface with a fixed GUID and no members, giving only a type identity.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("8CF516E6-8FA7-4FC8-AE27-F80C110712CD")]
    [ComImport]
    public interface CWSortOperationsLogic
    {
    }
}
