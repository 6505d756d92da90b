/*
 * Reads and writes an X, Y, Z coordinate triple on a COM object and applies a transform object to
 * it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("E7807F27-04D2-48A3-91AF-6DB704DBCC9C")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWPosition
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCoordinates(out double pPosX, out double pPosY, out double pPosZ);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCoordinates([In] double idPosX, [In] double idPosY, [In] double idPosZ);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MultiplyTransform([MarshalAs(UnmanagedType.IDispatch), In] object pDispTransf);
    }
}
