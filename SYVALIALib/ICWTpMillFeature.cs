/*
 * Declares a COM dual interface that reads a milling feature's parameters from a COM object. One
 * call returns twenty-two values at once: sizes as doubles, flags as bools, type codes as ints and
 * an axis as an IDispatch object. A second call returns five segment chains as IDispatch objects.
 * Nothing here writes back to the feature.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D3BE5B08-38C1-4F86-95D2-111C7E1BB390")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTpMillFeature {
        
        /// <summary>
        /// The out parameters are marshaled strictly by position, so their order and types must
        /// match the COM method exactly. Some names do not match their types (an int named with a
        /// bool or double prefix); the declared type is what the runtime uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpMillFeatParameters(
            out bool obIsTaper, 
            out double odBottomRadius, 
            out double odLength, 
            out double odWidth, 
            out bool obIsWrapped, 
            out double odCuttingDepth, 
            out bool obIsSuppressed1, 
            out int obIsCBoreFeature, 
            out double odFeatOffsetVal, 
            out double odBoreDepth, 
            out double odDia, 
            out double odBoreDia, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppAxisVec, 
            out int oFeatProfileType, 
            out int oFeatVolumeType, 
            out bool obIsEngraveFeature, 
            out bool obIsWrappedOpenProfileFeature, 
            out bool obIsUnWrappedOpenProfileFeature, 
            out int odOffSetDirection, 
            out bool obIsFeatCurve, 
            out int oFeatShapeType, 
            out int oFeatSubType);
        
        /// <summary>
        /// Each of the five chains is returned as an IDispatch object and must be cast to a
        /// concrete interface before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpMillFeatSegmentChainParameters(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatTopSegmentChain, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatBottomSegmentChain, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opWallSegmentChain, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatClampAvoidSegmentChain, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatMainSegmentChain);
    }
}
