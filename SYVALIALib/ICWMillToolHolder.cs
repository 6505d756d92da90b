/*
 * Declares a COM interface for a tool holder. Numeric dimensions are set and read as doubles,
 * descriptive fields travel as BSTR strings, and the profile comes back as a late-bound IDispatch
 * object. Further calls write an STL file to a given path and write the holder to a library.
 * Members must keep their declaration order because the CLR calls this dual interface through its
 * vtable.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("B4B1751E-AF20-491C-B06D-7CCA7242AED2"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillToolHolder
    {
        /// <summary>
        /// Each setter at ids 1 to 6 has a getter with the same name stem at ids 12 to 0x11 (top
        /// dia 12, bottom dia 13, overall length 14, bottom length 15, protrusion 16, comment 17).
        /// </summary>
        [DispId(1)]
        void SetHolderTopDia([In] double idHolderTopDia);
        [DispId(2)]
        void SetHolderBottomDia([In] double idHolderBottomDia);
        [DispId(3)]
        void SetHolderOverallLength([In] double idHolderOverallLength);
        [DispId(4)]
        void SetHolderBottomLength([In] double idHolderBottomLength);
        [DispId(5)]
        void SetHolderComment([In, MarshalAs(UnmanagedType.BStr)] string iBstrUserDefinedName);
        [DispId(6)]
        void SetProtrusion([In] double idProtrusion);
        /// <summary>
        /// The holder id is an int, while the number, shape, type and spec that follow come back as
        /// BSTR strings.
        /// </summary>
        [DispId(7)]
        int GetHolderId();
        [DispId(8)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderNumber();
        [DispId(9)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderShape();
        [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderType();
        [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderSpec();
        [DispId(12)]
        double GetHolderTopDia();
        [DispId(13)]
        double GetHolderBottomDia();
        [DispId(14)]
        double GetHolderOverallLength();
        [DispId(15)]
        double GetHolderBottomLength();
        [DispId(0x10)]
        double GetProtrusion();
        [DispId(0x11)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderComment();
        [DispId(0x12)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        /// <summary>
        /// The profile is returned as IDispatch and must be cast before use.
        /// </summary>
        [DispId(0x13)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHolderProfile();
        [DispId(20)]
        void CreateSTL([In, MarshalAs(UnmanagedType.BStr)] string iSTLFilePath);
        [DispId(0x15)]
        void SetHolderShape([In, MarshalAs(UnmanagedType.BStr)] string iBstrHolderShape);
        [DispId(0x16)]
        void SetFilePathForUserDefinedHolder([In, MarshalAs(UnmanagedType.BStr)] string iBstrFilePathForUserDefinedHolder);
        /// <summary>
        /// By default, interop marshals this bool argument as a COM VARIANT_BOOL.
        /// </summary>
        [DispId(0x17)]
        void WriteInLibrary([In] bool bAddNew);
    }
}
