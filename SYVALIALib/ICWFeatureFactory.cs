/*
 * Declares one call that takes a double by reference, marked input only, plus two ints, and
 * returns an IDispatch object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("776DC3FB-9E49-7DD7-CC9A-F6E1845C72ED")]
    [ComImport]
    public interface ICWFeatureFactory
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateMillFeature([In] ref double iAxis, [In] int iVolType, [In] int iVolFeatType);
    }
}
