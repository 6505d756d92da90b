/*
 * Imports the ICWWorkpiece COM interface by Guid; it declares no members to call.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("F44B5597-BDF0-1E7C-3C07-BECAC44E5E0D")]
    [ComImport]
    public interface ICWWorkpiece
    {
    }
}
