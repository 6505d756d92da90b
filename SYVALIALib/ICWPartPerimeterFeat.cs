/*
 * Declares a COM interface, bound by GUID, for a native feature object that SetBasicParameters
 * fills in one call. The individual members read it back: two segment chains through
 * IFillSegmentChain, a defined flag, bound length and width, stock depth, and category and sub
 * type as ints. SetBasicParameters also takes ilTechDBId, which has no getter here, and nothing
 * sets the category type.
 */
namespace SYVALIALib {
    /// <summary>
    /// Interface ICWPartPerimeterFeat
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("9D3C04A8-1ABE-4488-A6DF-7EE0D9861CC4")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICWPartPerimeterFeat {
        
        /// <summary>
        /// Both chains come back as IDispatch-wrapped out objects, periphery first and island
        /// second, and a null pointer from the native side arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IFillSegmentChain([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object pPeripheryChainDisp, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object pIslandChainDisp);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDefined();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double IGetBoundLength();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double IGetBoundWidth();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double IGetStockDepth();
        
        /// <summary>
        /// Has no setter, since only the sub type is passed to SetBasicParameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCatType();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSubType();
        
        /// <summary>
        /// Arguments are positional: sub type, periphery chain, island chain, defined flag, length,
        /// width, depth, then ilTechDBId. Swapping the two chains, or the length and width, still
        /// compiles because the types match, but passes the wrong data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBasicParameters([System.Runtime.InteropServices.InAttribute()] int iSubType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iPeripherySegChain, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iIslandSegChain, [System.Runtime.InteropServices.InAttribute()] bool IsDefined, [System.Runtime.InteropServices.InAttribute()] double iBoundLength, [System.Runtime.InteropServices.InAttribute()] double iBoundWidth, [System.Runtime.InteropServices.InAttribute()] double iStockDepth, [System.Runtime.InteropServices.InAttribute()] int ilTechDBId);
    }
}
