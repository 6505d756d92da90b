/*
 * Imports the COM interface of a unit vector, with the same five members, DispIds and signatures
 * as ICWVector: coordinates, transform, cross and dot product.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("51E2211D-ED7A-4EE4-942F-2850614BA0F3"), ComImport]
    public interface ICWUnitVector
    {
        [DispId(1)]
        void GetCoordinates(out double pPosX, out double pPosY, out double pPosZ);

        [DispId(2)]
        void SetCoordinates([In] double idPosX, [In] double idPosY, [In] double idPosZ);

        /// <summary>
        /// The transform, the other vector and the result cross COM as IDispatch pointers.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MultiplyTransform([In, MarshalAs(UnmanagedType.IDispatch)] object pDispTransf);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Cross([In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);

        [DispId(5)]
        double Dot([In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);
    }
}
