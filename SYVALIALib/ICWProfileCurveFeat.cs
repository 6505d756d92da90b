/*
 * Reads and sets a flip-cut-direction flag on a COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("7532C718-3BC4-11D6-A9AF-00062999E55F")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWProfileCurveFeat
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetFlipCutDirection();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetFlipCutDirection([In] bool bFlipCutDir);
    }
}
