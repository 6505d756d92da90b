/*
 * Feeds sketch data to a COM object, either as one prepared sketch-parameter object or as separate
 * values in a single call. It also offers two bool queries and a taper setter. Complex inputs
 * cross as IDispatch objects, and numbers cross as plain doubles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("7532C720-3BC4-11D6-A9AF-00062999E55F")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWProfileFeature
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetProfileSketchParam([MarshalAs(UnmanagedType.IDispatch), In] object iSketchParam);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSketchParameters([In] int iLocation, [MarshalAs(UnmanagedType.IDispatch), In] object iBotSegChain, [MarshalAs(UnmanagedType.IDispatch), In] object iWallSegChain, [In] double iDepth, [In] double iTaperAngle, [In] double iRadius, [MarshalAs(UnmanagedType.IDispatch), In] object pStartPos);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsProfileFeature();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsProfileFeatureOffset();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTaperInfo([In] double dNewVal, [In] bool bTaperIn);
    }
}
