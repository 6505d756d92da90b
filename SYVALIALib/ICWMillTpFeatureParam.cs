/*
 * Declares a COM interface that returns a feature's start-point and retract-point counts and lists
 * in one call through out parameters. The lists arrive as IDispatch objects.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("5FCFD3BD-F8EC-4E8B-B2F5-B3FC7FFA8344"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillTpFeatureParam
    {
        [DispId(1)]
        void GetMillTpFeatureParams(out int oNumOfStartPoints, out int oNumOfRetractPoints, [Out, MarshalAs(UnmanagedType.IDispatch)] out object oStartPointList, [Out, MarshalAs(UnmanagedType.IDispatch)] out object oRetractPointList);
        [DispId(2)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSegStartList();
    }
}
