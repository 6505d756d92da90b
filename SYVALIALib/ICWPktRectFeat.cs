/*
 * Reads length, width and corner radius from a COM object, with one call per value, each returning
 * a double.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("682686EB-3685-11D6-A9AA-00062999E55F")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWPktRectFeat
    {
        /// <summary>
        /// Each getter is a separate cross-boundary call, so reading all three dimensions costs
        /// three round trips.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double IGetLength();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double IGetWidth();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double IGetCornerRadius();
    }
}
