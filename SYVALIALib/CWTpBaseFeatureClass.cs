/*
 * Binds a COM class with two extern getters that return feature values only through out
 * parameters; the second returns the same machining depth, start Z and pattern flag as the first,
 * without the other four values.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWTpBaseFeatureClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("dfd6195f-daf0-4af0-80bf-3f2861fee6df")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTpBaseFeatureClass : global::SYVALIALib.ICWTpBaseFeature, global::SYVALIALib.CWTpBaseFeature
    {
        /// <summary>
        /// Returns three doubles, a bool, and three objects marshaled as IDispatch, which callers
        /// must cast or late-bind.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpFeatParameters(out double odMachiningDepth, out double odFeatDepth, out double odStartPosZ, out bool obIsPatternFeat, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppIslandList, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppSegChain);
        /// <summary>
        /// Returns three of the values GetTpFeatParameters gives, with matching names, and no
        /// objects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpP2PFeatParameters(out double odMachiningDepth, out double odStartPosZ, out bool obIsPatternFeat);
    }
}
