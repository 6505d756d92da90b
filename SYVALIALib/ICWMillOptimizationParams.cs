/*
 * Declares a COM interface for optimization settings. It pairs an integer corner-type getter and
 * setter with a boolean direction getter and setter, and returns a start position as a late-bound
 * IDispatch object.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("22D79BF4-7792-4732-ADE4-DCB78687F043"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillOptimizationParams
    {
        [DispId(7)]
        bool IsLastClosest();
        [DispId(8)]
        int GetCornerType();
        [DispId(9)]
        void SetCornerType([In] int ilCornerType);
        [DispId(10)]
        bool GetReverseDirection();
        [DispId(11)]
        void SetReverseDirection([In] bool ibReverseDir);
        [DispId(12)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetStartPosition();
    }
}
