/*
 * Imports the COM interface of a vector: it gets and sets the X, Y, Z coordinates, multiplies by a
 * transform, and takes cross and dot products with another vector.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("7ECF7B73-C8B6-462B-9123-3C52206B502D"), ComImport]
    public interface ICWVector
    {
        [DispId(1)]
        void GetCoordinates(out double pPosX, out double pPosY, out double pPosZ);

        [DispId(2)]
        void SetCoordinates([In] double idPosX, [In] double idPosY, [In] double idPosZ);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MultiplyTransform([In, MarshalAs(UnmanagedType.IDispatch)] object pDispTransf);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Cross([In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);

        /// <summary>
        /// Dot returns a plain double, while Cross and MultiplyTransform return IDispatch objects.
        /// </summary>
        [DispId(5)]
        double Dot([In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);
    }
}
