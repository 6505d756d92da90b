/*
 * Wraps a COM vector object whose coordinates are set and read as three doubles.
 * MultiplyTransform, Cross and Dot each take another object as IDispatch. MultiplyTransform and
 * Cross return IDispatch objects, while Dot returns a double. The members and dispatch IDs are
 * identical to CWUnitVectorClass, yet the class ID differs, so the two cannot be created
 * interchangeably.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("4AA085B5-98B1-4682-AF91-69B088BCF020")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWVectorClass :
        CWVector,
        ICWVector
    {
        [DispId(1)]
        public virtual extern void GetCoordinates(
            out double pPosX,
            out double pPosY,
            out double pPosZ);
        [DispId(2)]
        public virtual extern void SetCoordinates(
            [In] double idPosX,
            [In] double idPosY,
            [In] double idPosZ);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MultiplyTransform(
            [In, MarshalAs(UnmanagedType.IDispatch)] object pDispTransf);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Cross(
            [In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);
        [DispId(5)]
        public virtual extern double Dot(
            [In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);
    }
}
