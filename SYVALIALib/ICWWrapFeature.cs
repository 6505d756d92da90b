/*
 * Imports the ICWWrapFeature COM interface; it declares no members, so it serves only as a typed
 * reference.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("C63A084C-BF8D-A8DA-ACEC-BCEF10ED75C7")]
    [ComImport]
    public interface ICWWrapFeature
    {
    }
}
