/*
 * Exposes three read-only dimensions of a COM object: length, width and corner radius, each
 * returned as a double.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("68268708-3685-11D6-A9AA-00062999E55F")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWPktObroundFeat
    {
        /// <summary>
        /// Doubles pass through marshaling unchanged, so any units are exactly those the server
        /// uses.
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
