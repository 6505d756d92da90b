/*
 * Imports the ICWWrapFeatureManager COM interface, which TypeLibType 4160 marks dual, with no
 * members declared.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("1860BA0F-2E32-4715-A06D-0B2F2CA94BB2")]
    [ComImport]
    public interface ICWWrapFeatureManager
    {
    }
}
