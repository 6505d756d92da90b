/*
 * Declares a dual COM interface of eighteen members: GenerateToolpath takes and returns nothing,
 * and the seventeen Get members hand back IDispatch objects, ints, doubles or a bool. Most return
 * their value as the COM retval, while GetLoRegion and GetSetupParameters fill out arguments
 * instead. Any failing HRESULT surfaces as a COMException, not as a null or zero result.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7176891E-2A82-4261-B0E6-BF62CC1C58C1"), TypeLibType(0x1040)]
    public interface ICWApiToolpathManager
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetNCParameters();
        /// <summary>
        /// With out, the caller passes an unassigned variable, and the marshaler writes the wrapped
        /// IDispatch pointer, or null, into it after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void GetLoRegion([MarshalAs(UnmanagedType.IDispatch)] out object ppLoRegion);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFeatureList();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFeatTpList();
        /// <summary>
        /// Returns a plain int, not an object; GetToolpathType is the only other member with an int
        /// result.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetFeatIndex();
        /// <summary>
        /// Three separate IDispatch objects come back at once, each through its own out argument
        /// and each needing its own cast. A null pointer in any one of them gives null for that
        /// argument alone.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSetupParameters([MarshalAs(UnmanagedType.IDispatch)] out object ppTransform, [MarshalAs(UnmanagedType.IDispatch)] out object ppSetupOrigin, [MarshalAs(UnmanagedType.IDispatch)] out object ppSetupVector);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetToolpathParameters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetToolParameters();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        object GetSkimClearance();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GenerateToolpath();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetToolpath();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetToolpathType();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetLeadinParam();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetLeadOutParam();
        /// <summary>
        /// The result arrives as a COM VARIANT_BOOL and is converted to a .NET bool.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOriginTypeAsPartSetupForAssembly();
        /// <summary>
        /// DispIds 0x10 to 0x12 are hex for 16, 17 and 18, continuing the decimal run that ends at
        /// 15 above.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetWpHeightFromTopWorkpiece();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetDistBetweenPartSetupAndOpSetup();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetThreadToolpathParameter();
    }
}
