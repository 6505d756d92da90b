/*
 * Wraps a COM unit-vector object whose coordinates are set and read as three doubles.
 * MultiplyTransform, Cross and Dot each take another object as IDispatch. MultiplyTransform and
 * Cross return IDispatch objects, while Dot returns a double. The member names, signatures and
 * dispatch IDs match CWVectorClass exactly, but this is a separate COM class with its own class
 * ID.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("DE4A60D1-2AE8-46B5-83E6-49CD7D0F1A61")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWUnitVectorClass :
        CWUnitVector,
        ICWUnitVector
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
