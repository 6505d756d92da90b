/*
 * Lets managed code manage a COM object's child features and its named attributes through late- or
 * early-bound calls. Child features go in and out as IDispatch pointers through the add, detach
 * and suppress calls. The two enumerator getters return IDispatch objects that the caller must
 * cast to whatever interface the server exposes. Attributes travel as BSTR strings paired with
 * integer ids, and the active attribute is read and set by its string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// This ComImport interface has no InterfaceType attribute, so it is treated as dual.
    /// Early-bound calls therefore use vtable slots in declaration order, and adding, removing or
    /// reordering members breaks calls even when the DispIds stay the same.
    /// </summary>
    [Guid("36B94FE4-41FB-42AF-A68B-345A708B8109")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWPatternFeature
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetEnumChildFeatures();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetachAllChildFeatures();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFeature([MarshalAs(UnmanagedType.IDispatch), In] object pFeat);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetachChildFeature([MarshalAs(UnmanagedType.IDispatch), In] object pFeat);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetEnumCandidateChildFeatures();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAttribute([MarshalAs(UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetTdbIdForAttribute([MarshalAs(UnmanagedType.BStr), In] string strAttribute);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IGetAllAttributes();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IGetActiveAttribute();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ISetActiveAttribute([MarshalAs(UnmanagedType.BStr), In] string pActiveAttribute);

        /// <summary>
        /// newVal is a bool in a COM interface, so by default it crosses as VARIANT_BOOL.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ISuppressChildFeature([MarshalAs(UnmanagedType.IDispatch), In] object pFeat, [In] bool newVal);
    }
}
