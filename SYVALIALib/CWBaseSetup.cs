using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("370561B2-14AA-4727-9667-F38F04328EFC")]
    [ComImport]
    public interface CWBaseSetup
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetEnumFeatures();

        /// <summary>
        /// The tool axis as a VARIANT holding three doubles.
        /// </summary>
        [DispId(2)]
        object Axis { [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// A null feature to insert after puts the feature last in the setup.
        /// </summary>
        [DispId(3)]
        void InsertFeatureAfter([In, MarshalAs(UnmanagedType.IDispatch)] object pFeature, [In, MarshalAs(UnmanagedType.IDispatch)] object pFeatureAfter);
    }
}
