/*
 * Declares a dual COM interface with a read-write name, two read-only properties, an IDispatch
 * getter and a call that fills a string and an int through out arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("09F0073E-CD13-3C69-E68E-9574FD1A8DB6")]
    [ComImport]
    public interface ICWFeature
    {
        [DispId(23)]
        string FeatureName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A CWFeatType_e value.
        /// </summary>
        [DispId(24)]
        int FeatType { get; }

        [DispId(25)]
        bool Suppressed { get; }

        /// <summary>
        /// DispIds 9 and 17 are lower than those of the properties above; vtable order, not DispId,
        /// decides the slot.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetOperationList();

        [DispId(17)]
        void GetDefaultStrategyFromTechDB([MarshalAs(UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);
    }
}
