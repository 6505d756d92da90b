/*
 * Late-bound application interface with no CoClass, so it cannot be created with new and has to be
 * obtained from the add-in; each member is called by its DispId.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// The CAM add-in's application object, handed out as IDispatch by the add-in's native module.
    /// </summary>
    [TypeLibType((short)4160)]
    [Guid("4B971171-957A-4ACC-949B-D8652178BDA6")]
    [ComImport]
    public interface CWApp
    {
        /// <summary>
        /// Read-write flag that COM interop marshals as a VARIANT_BOOL by default.
        /// </summary>
        [DispId(1)]
        bool SilentMode { get; set; }

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetActiveDoc();

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateFeatureFactory();

        [DispId(4)]
        void ActiveDocEMF();

        [DispId(5)]
        void ActiveDocGOP([In] int nAssociativity);

        [DispId(6)]
        void ActiveDocGTP();

        /// <summary>
        /// GetVersion and GetServicePack return BSTRs, which the marshaler converts into managed
        /// strings.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetServicePack();
    }
}
