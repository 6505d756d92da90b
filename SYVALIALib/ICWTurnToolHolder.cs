/*
 * Imports the COM interface for a turning tool holder: its profile for a given turn operation,
 * thickness, type, id, tool orientation and holder edge, and writing it out as an STL file.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("47334698-4948-457C-A580-B5E12E33ED9A"), ComImport]
    public interface ICWTurnToolHolder
    {
        /// <summary>
        /// Member order sets the vtable slots of a ComImport interface, so keep it as is; the
        /// operation goes in and the profile comes back as IDispatch pointers.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHolderProfile([In, MarshalAs(UnmanagedType.IDispatch)] object pTurnOperation);

        [DispId(2)]
        double GetHolderThickness();

        [DispId(3)]
        CWTurnHolderTypes GetHolderType();

        [DispId(4)]
        int GetHolderId();

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHolderProfileInDownLeftOrientation([In, MarshalAs(UnmanagedType.IDispatch)] object pTurnOperation);

        [DispId(6)]
        CWTurnToolOrientation_e GetToolOrientation();

        [DispId(7)]
        CWTurnToolOrientation_e GetToolOrientationForOperation([In, MarshalAs(UnmanagedType.IDispatch)] object pTurnOperation);

        [DispId(8)]
        void CreateSTL([In, MarshalAs(UnmanagedType.BStr)] string iSTLFilePath);

        [DispId(9)]
        int GetHolderEdge();

        [DispId(10)]
        void SetHolderEdge([In] int nHolderEdge);
    }
}
