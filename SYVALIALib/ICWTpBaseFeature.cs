/*
 * Declares a COM dual interface that exposes a toolpath feature's depths, start Z and pattern
 * flag. It has two getters: a full one that also returns three IDispatch objects, and a shorter
 * one that returns only the scalar values. Both read from the same COM object, and neither changes
 * it.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("87B34A84-9E8B-404B-ACC6-85456C7C8E2A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTpBaseFeature {
        
        /// <summary>
        /// The three trailing out objects are untyped IDispatch wrappers. Each one must be cast to
        /// a concrete COM interface before use, and that cast fails with InvalidCastException if
        /// the object does not support the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpFeatParameters(
            out double odMachiningDepth, 
            out double odFeatDepth, 
            out double odStartPosZ, 
            out bool obIsPatternFeat, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppIslandList, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppSegChain);
        
        /// <summary>
        /// Returns the three scalar values that the method above also returns, without marshaling
        /// any of the IDispatch objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpP2PFeatParameters(
            out double odMachiningDepth, 
            out double odStartPosZ, 
            out bool obIsPatternFeat);
    }
}
