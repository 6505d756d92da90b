/*
 * Hands a segment chain, depth, taper angle, radius and start position to a COM object in one
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("A9C4AC12-ED11-4ACF-B76A-13485B486623")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWProfileSketchParam
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameters([MarshalAs(UnmanagedType.IDispatch), In] object iSegChain, [In] double iDepth, [In] double iTaperAngle, [In] double iRadius, [MarshalAs(UnmanagedType.IDispatch), In] object pStartPos);
    }
}
