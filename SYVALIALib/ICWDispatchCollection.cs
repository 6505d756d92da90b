/*
 * Declares a read-only dual COM collection: Count gives its size and Item hands back one entry as
 * an IDispatch object, so indexes run from 0 to Count minus 1.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("BDF1EA0B-341F-4CB5-B790-971479DE35C0")]
    [ComImport]
    public interface ICWDispatchCollection
    {
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Zero-based.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In] int nIndex);
    }
}
