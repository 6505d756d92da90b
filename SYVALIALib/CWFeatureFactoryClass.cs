/*
 * Wraps the COM factory that creates mill features, sketch parameters and threads. Each result is
 * returned as a late-bound IDispatch object for the caller to cast, and any failure surfaces as a
 * COMException.
 */
namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("E78D5C72-6B0B-4999-A9AB-7CBC229B33EC"), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWFeatureFactoryClass : ICWFeatureFactory, CWFeatureFactory
    {
        /// <summary>
        /// Passes the axis by ref, so the native side receives a pointer to the caller's double
        /// rather than a value. iVolType and iVolFeatType are plain ints.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateMillFeature([global::System.Runtime.InteropServices.In] ref double iAxis, [global::System.Runtime.InteropServices.In] int iVolType, [global::System.Runtime.InteropServices.In] int iVolFeatType);
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(2)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateSketchparam();
        
        /// <summary>
        /// Takes six positional inputs: a double depth, the tap form and designation as BSTRs,
        /// ibIsMetric as a VARIANT_BOOL, then two ints. The two strings have the same type, so
        /// swapping them still compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(3)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateThread([global::System.Runtime.InteropServices.In] double idDepth, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string iTapForm, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string iTapDesignation, [global::System.Runtime.InteropServices.In] bool ibIsMetric, [global::System.Runtime.InteropServices.In] int iTapType, [global::System.Runtime.InteropServices.In] int ilThreadType);
        
        /// <summary>
        /// Takes the same inputs as CreateMillFeature except that the axis is a VARIANT. This is
        /// the same Struct marshaling that CWBaseSetup.Axis uses for its three doubles, so a
        /// double[] passed here is marshaled as a SAFEARRAY inside the VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(4)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateMillFeature2([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iAxis, [global::System.Runtime.InteropServices.In] int iVolType, [global::System.Runtime.InteropServices.In] int iVolFeatType);
    }
}
