/*
 * Binds a COM class to ICWTpMillFeature so milling-feature data can be read from managed code. The
 * runtime implements each extern method by forwarding the call to the COM object. Both methods
 * return data only through out parameters, so a caller declares one variable per parameter and
 * reads them after the call.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWTpMillFeatureClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("404d5a04-2caa-4384-a20a-6ad2a9add150")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTpMillFeatureClass : global::SYVALIALib.ICWTpMillFeature, global::SYVALIALib.CWTpMillFeature
    {
        /// <summary>
        /// Returns twenty-two values in one call. obIsCBoreFeature, odOffSetDirection,
        /// oFeatShapeType and oFeatSubType are declared Int32, and oFeatProfileType and
        /// oFeatVolumeType are declared int, so none of these is a bool or an enum. ppAxisVec
        /// arrives as an IDispatch object typed only as object, which the caller must cast before
        /// use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpMillFeatParameters(out bool obIsTaper, out double odBottomRadius, out double odLength, out double odWidth, out bool obIsWrapped, out double odCuttingDepth, out bool obIsSuppressed1, out global::System.Int32 obIsCBoreFeature, out double odFeatOffsetVal, out double odBoreDepth, out double odDia, out double odBoreDia, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppAxisVec, out int oFeatProfileType, out int oFeatVolumeType, out bool obIsEngraveFeature, out bool obIsWrappedOpenProfileFeature, out bool obIsUnWrappedOpenProfileFeature, out global::System.Int32 odOffSetDirection, out bool obIsFeatCurve, out global::System.Int32 oFeatShapeType, out global::System.Int32 oFeatSubType);
        /// <summary>
        /// Hands back five segment chains as IDispatch objects, in parameter order top, bottom,
        /// wall, clamp-avoid and main, each typed object. The signature must stay identical to the
        /// ICWTpMillFeature member for this class to implement it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpMillFeatSegmentChainParameters([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatTopSegmentChain, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatBottomSegmentChain, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opWallSegmentChain, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatClampAvoidSegmentChain, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatMainSegmentChain);
    }
}
