/*
 * Wraps a COM tool-holder object that reports holder thickness, type, id, edge and orientation,
 * builds the holder profile, and writes the holder shape to an STL file path. The profile and
 * operation-specific orientation methods take a turning operation as an IDispatch object, so their
 * results depend on the operation passed in. GetHolderEdge and SetHolderEdge form the only
 * getter/setter pair. Profiles come back as IDispatch objects that the caller must cast to a
 * concrete interface.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("D4B88BC5-8D9E-4DBF-93BB-9795FA1B32EA")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWTurnToolHolderClass :
        CWTurnToolHolder,
        ICWTurnToolHolder
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetHolderProfile(
            [In, MarshalAs(UnmanagedType.IDispatch)] object pTurnOperation);
        [DispId(2)]
        public virtual extern double GetHolderThickness();
        [DispId(3)]
        public virtual extern CWTurnHolderTypes GetHolderType();
        [DispId(4)]
        public virtual extern int GetHolderId();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetHolderProfileInDownLeftOrientation(
            [In, MarshalAs(UnmanagedType.IDispatch)] object pTurnOperation);
        [DispId(6)]
        public virtual extern CWTurnToolOrientation_e GetToolOrientation();
        [DispId(7)]
        public virtual extern CWTurnToolOrientation_e GetToolOrientationForOperation(
            [In, MarshalAs(UnmanagedType.IDispatch)] object pTurnOperation);
        [DispId(8)]
        public virtual extern void CreateSTL(
            [In, MarshalAs(UnmanagedType.BStr)] string iSTLFilePath);
        [DispId(9)]
        public virtual extern int GetHolderEdge();
        [DispId(10)]
        public virtual extern void SetHolderEdge([In] int nHolderEdge);
    }
}
