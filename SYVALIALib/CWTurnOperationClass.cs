/*
 * Controls a single turning operation through COM. It covers toolpath generation and
 * post-processing, access to an NC parameter object, and three groups of settings, each with
 * setters and getters: feature-extent overrides, canned-cycle output and start point, and arc
 * fitting. Arguments of CWTurnExtendType_e and CWTurnCannedCycleMethod_e cross the boundary as
 * their integer values.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWTurnOperationClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("4eddca78-325a-11d6-a9a7-00062999e55f")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnOperationClass : global::SYVALIALib.ICWTurnOperation, global::SYVALIALib.CWTurnOperation
    {
        /// <summary>
        /// Has the same parameterless, void form as CWTurnOpSetupClass.GenerateToolpath, and
        /// failures arrive as COM exceptions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenerateToolpath();
        /// <summary>
        /// strFile travels as an [In] BSTR, so the path string is only passed to the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PostProcess([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strFile);
        /// <summary>
        /// Returns an IDispatch object typed as object, which the caller casts to the interface it
        /// expects before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object IGetTurnNCParam();
        /// <summary>
        /// Turns the override on or off with one bool. The extend types are set by the separate
        /// SetOverrideFeatureExtentsTypes call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOverrideFeatureExtents([global::System.Runtime.InteropServices.In] bool ibOverrideFeatExtents);
        /// <summary>
        /// Reads the override flag as a managed bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOverrideFeatureExtents();
        /// <summary>
        /// Takes six values, start first and then end, each as an extend type, a reverse flag and
        /// an apply-to-feature flag. For example, CW_TURN_EXTEND_TANGENTIAL goes across as 1 and
        /// CW_TURN_EXTEND_VERTICAL as 3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOverrideFeatureExtentsTypes([global::System.Runtime.InteropServices.In] global::SYVALIALib.CWTurnExtendType_e ieStartExtendtype, [global::System.Runtime.InteropServices.In] bool ibStartExtendReverse, [global::System.Runtime.InteropServices.In] bool ibApplyStartExtendToFeat, [global::System.Runtime.InteropServices.In] global::SYVALIALib.CWTurnExtendType_e ieEndExtendtype, [global::System.Runtime.InteropServices.In] bool ibEndExtendReverse, [global::System.Runtime.InteropServices.In] bool ibApplyEndExtendToFeat);
        /// <summary>
        /// Returns only four of the six values the setter takes. The two apply-to-feature flags
        /// have no out parameter, so they cannot be read back through this call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetOverrideFeatureExtentsTypes(out global::SYVALIALib.CWTurnExtendType_e oeStartExtendtype, out bool obStartExtendReverse, out global::SYVALIALib.CWTurnExtendType_e oeEndExtendtype, out bool obEndExtendReverse);
        /// <summary>
        /// Enables or disables canned-cycle output with a single [In] bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCannedCycleOutput([global::System.Runtime.InteropServices.In] bool ibEnable);
        /// <summary>
        /// Reads the canned-cycle output flag as a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetCannedCycleOutput();
        /// <summary>
        /// Sends ieType as its integer value together with the two coordinates. For example,
        /// CW_CANNED_ST_PT_USER_DEFINE goes across as 2 alongside idX = 25.0 and idZ = 1.5, and
        /// both doubles are passed for every ieType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCannedCycleStartPoint([global::System.Runtime.InteropServices.In] global::SYVALIALib.CWTurnCannedCycleMethod_e ieType, [global::System.Runtime.InteropServices.In] double idX, [global::System.Runtime.InteropServices.In] double idZ);
        /// <summary>
        /// Reads the same three items through out parameters, in the order type, X, Z.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCannedCycleStartPoint(out global::SYVALIALib.CWTurnCannedCycleMethod_e peType, out double pdX, out double pdZ);
        /// <summary>
        /// Turns arc fitting on or off with one [In] bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetArcFit([global::System.Runtime.InteropServices.In] bool ibEnable);
        /// <summary>
        /// Reads the arc-fitting flag as a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetArcFit();
    }
}
