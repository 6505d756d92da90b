/*
 * Exposes one read-only call that returns a corner radius as a double from the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("682686EC-3685-11D6-A9AA-00062999E55F")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWPktIrrFeat
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double IGetCornerRadius();
    }
}
