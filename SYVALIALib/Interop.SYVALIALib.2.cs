namespace SYVALIALib
{
    /// <summary>
    /// COM coclass wrapper. ComImport and InternalCall mean every member is dispatched to the
    /// registered COM server, so signatures, DispIds and the Guid must match the server's type
    /// library exactly or calls fail at run time.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("7D637B21-73C7-4572-B10E-8F24FA8487E3"), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWFaceTpFeatureParamClass : ICWFaceTpFeatureParam, CWFaceTpFeatureParam
    {
        /// <summary>
        /// The out parameters come back in this exact positional order. Reordering or retyping any
        /// of them breaks marshaling even though the C# still compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void GetFaceTpFeatureParams(out double odGapFeedRateUptoThreshold, out double odGapFeedRateAboveThreshold, out double odStepOverFeedRateUptoThreshold, out double odStepOverFeedRateAboveThreshold, out double odLeadInLength, out double odLeadOutLength, out double odPassExtensionAmt, out double odGapThreshold, out double odGapClearanceUptoThreshold, out double odGapClearanceAboveThreshold, out double odStepOverThreshold, out double odStepOverMaxRadiusUptoThreshold, out double odStepOverMaxRadiusAboveThreshold, out int oGapLinkTypeUptoThreshold, out int oGapLinkTypeAboveThreshold, out int oStepOverLinkTypeUptoThreshold, out int oStepOverLinkTypeAboveThreshold);
    }
    /// <summary>
    /// Enum values are implicit and start at zero. The server exchanges them as integers, so
    /// inserting or reordering members shifts every later value.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("E5A2E615-9616-4923-98EF-3AB96AE53311")]
    public enum CWFeatCategory_e
    {
        CW_FEAT_CATEGORY_UNKNOWN,
        CW_FEAT_CATEGORY_AUTOMATIC,
        CW_FEAT_CATEGORY_INTERACTIVE
    }

    /// <summary>
    /// Values run from 0 for NONE to 4 for WIREEDM by declaration order. New members may only be
    /// appended.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("27FC452C-8E7E-4ACC-B762-CCAA3D80F632")]
    public enum CWFeatType_e
    {
        CW_FEAT_TYPE_NONE,
        CW_FEAT_TYPE_MILL,
        CW_FEAT_TYPE_TURN,
        CW_FEAT_TYPE_CAXIS,
        CW_FEAT_TYPE_WIREEDM
    }

    /// <summary>
    /// Declaration order fixes the numeric values, from 0 for HOLE to 23 for UNKNOWN. UNKNOWN is
    /// last rather than first, so a zeroed value reads as HOLE, not UNKNOWN.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("6AAB4F21-BE09-47E8-8709-8B39C074F3BF")]
    public enum CWFeatureCatalog_e
    {
        CW_FEAT_HOLE,
        CW_FEAT_PKT_RECT,
        CW_FEAT_PKT_CIRC,
        CW_FEAT_PKT_IRR,
        CW_FEAT_SLOT_RECT,
        CW_FEAT_SLOT_IRR,
        CW_FEAT_CORNERSLOT_RECT,
        CW_FEAT_CORNERSLOT_IRR,
        CW_FEAT_BOSS_RECT,
        CW_FEAT_BOSS_CIRC,
        CW_FEAT_BOSS_IRR,
        CW_FEAT_OPENPKT,
        CW_FEAT_SLAB,
        CW_FEAT_USER_DEFINED,
        CW_FEAT_WORKPIECE_RECT,
        CW_FEAT_WORKPIECE_CIRC,
        CW_FEAT_BOSS_OBROUND,
        CW_FEAT_PKT_OBROUND,
        CW_FEAT_WORKPIECE_IRR,
        CW_FEAT_ENGRAVE,
        CW_FEAT_CURVE,
        CW_FEAT_PERIMETER_PERIPHERY,
        CW_FEAT_PERIMETER_BOSS,
        CW_FEAT_UNKNOWN,
        // The surface-finish (multisurface) catalog, added after UNKNOWN so that UNKNOWN stays 23.
        CW_FEAT_SRF_FINISH
    }

    /// <summary>
    /// DispIds in this class are not contiguous: 1, 2, 5 and 19 are absent. Each DispId must keep
    /// its pairing with its method, because late-bound callers resolve members by these ids.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None), global::System.Runtime.InteropServices.Guid("682686E8-3685-11D6-A9AA-00062999E55F")]
    public class CWFeatureClass : ICWFeature, CWFeature
    {
        [global::System.Runtime.InteropServices.DispId(23)]
        public virtual extern string FeatureName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        [global::System.Runtime.InteropServices.DispId(24)]
        public virtual extern int FeatType { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [global::System.Runtime.InteropServices.DispId(25)]
        public virtual extern bool Suppressed { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The preference is passed as a plain int, so any integer reaches the server unchecked on
        /// the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void GenerateOpPlan([global::System.Runtime.InteropServices.In] int nGOPPreference);
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Rebuild();
        
        /// <summary>
        /// Returned as a VARIANT (UnmanagedType.Struct), so the managed result may be a boxed
        /// value, an array or null depending on what the server fills in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(6)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFeatureAttributes();
        
        /// <summary>
        /// This returns an int count, while IGetInterpretationDirections returns an IDispatch
        /// object. The two are separate calls and may be read at different moments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(7)]
        public virtual extern int IGetInterpretationCount();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(8)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object IGetInterpretationDirections();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(9)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetOperationList();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(10)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object InsertOperation([global::System.Runtime.InteropServices.In] int iOperType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOperAfter);
        
        /// <summary>
        /// The result is an int rather than a bool, so callers should test it against zero instead
        /// of comparing it to 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(11)]
        public virtual extern int GetIsPatterned();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(12)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetPatternInfo();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(13)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetInnerFeature();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(14)]
        public virtual extern CWFeatCategory_e GetCategory();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(15)]
        public virtual extern bool GetRebuildOk();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(16)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetOwner();
        
        /// <summary>
        /// The server fills both outputs. The BStr is marshaled into a managed string, which may be
        /// null if the server returns a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(17)]
        public virtual extern void GetDefaultStrategyFromTechDB([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(18)]
        public virtual extern bool SetDefaultStrategyFromTechDB([global::System.Runtime.InteropServices.In] int nIdAttribute);
        
        /// <summary>
        /// The degree value and the total-distance flag are passed through as given. Whether
        /// dDegree is read as the full span or as the step between instances is decided by the
        /// server based on bTotalDistance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(20)]
        public virtual extern bool CreateCircularPattern([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatchMirrorEntity, [global::System.Runtime.InteropServices.In] double dDegree, [global::System.Runtime.InteropServices.In] bool bTotalDistance, [global::System.Runtime.InteropServices.In] int nNumOfInst);
        
        /// <summary>
        /// Although named with a b prefix, bDistance1 and bDistance2 are doubles. Each direction
        /// has its own entity, distance and instance count, given in the order direction 1, then
        /// direction 2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(21)]
        public virtual extern bool CreateLinearPattern([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatchMirrorEntity1, [global::System.Runtime.InteropServices.In] double bDistance1, [global::System.Runtime.InteropServices.In] int nNumOfInst1, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatchMirrorEntity2, [global::System.Runtime.InteropServices.In] double bDistance2, [global::System.Runtime.InteropServices.In] int nNumOfInst2);
        
        /// <summary>
        /// The sketch is identified only by its name, marshaled as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(22)]
        public virtual extern bool CreateSketchDrivenPattern([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SketchName);
    }

    [global::System.Runtime.InteropServices.Guid("FAE31DC4-F20E-4BB3-A2FF-4FCA4A25AE44")]
    public enum CWFeatureCreationCriteriaType_e
    {
        /// <summary>
        /// SINGLE is 0 and MULTIPLE is 1.
        /// </summary>
        CW_FEAT_CREATION_STYLE_SINGLE,
        CW_FEAT_CREATION_STYLE_MULTIPLE
    }

    [global::System.Runtime.InteropServices.Guid("9D04D076-1DDB-43F7-B1C9-2ED722EB2A48")]
    public enum CWFeatureCreationStyle
    {
        /// <summary>
        /// AFR is 0 and MFGVIEW is 1. This enum type has no _e suffix, unlike its neighbors.
        /// </summary>
        CW_FEAT_EXTRACT_METHOD_AFR,
        CW_FEAT_EXTRACT_METHOD_MFGVIEW
    }

    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("E78D5C72-6B0B-4999-A9AB-7CBC229B33EC"), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWFeatureFactoryClass : ICWFeatureFactory, CWFeatureFactory
    {
        /// <summary>
        /// The axis is passed by ref as a single double marshaled as In. The server may read past
        /// it as an array, so the caller passes the first element of its buffer. CreateMillFeature2
        /// takes the axis as a VARIANT instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateMillFeature([global::System.Runtime.InteropServices.In] ref double iAxis, [global::System.Runtime.InteropServices.In] int iVolType, [global::System.Runtime.InteropServices.In] int iVolFeatType);
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(2)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateSketchparam();
        
        /// <summary>
        /// Both tap strings go over as BSTRs. ibIsMetric and the two int type codes are passed
        /// unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(3)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateThread([global::System.Runtime.InteropServices.In] double idDepth, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string iTapForm, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string iTapDesignation, [global::System.Runtime.InteropServices.In] bool ibIsMetric, [global::System.Runtime.InteropServices.In] int iTapType, [global::System.Runtime.InteropServices.In] int ilThreadType);
        
        /// <summary>
        /// Same as CreateMillFeature, but the axis is boxed into a VARIANT. This lets a managed
        /// array be passed without a ref to its first element.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(4)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateMillFeature2([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iAxis, [global::System.Runtime.InteropServices.In] int iVolType, [global::System.Runtime.InteropServices.In] int iVolFeatType);
    }

    /// <summary>
    /// UNHANDLED is explicitly -1, so FEEDABSOLUTE restarts the count at 0. CW_NUM_CLR_PL_TYPES
    /// equals 5, the count of the real types, and serves as a sentinel rather than a plane.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("238F1177-E25B-4184-B756-73CCE58E423B")]
    public enum CWFeedPlaneType
    {
        CW_CLR_PL_UNHANDLED_TYPE = -1,
        CW_FEEDABSOLUTE,
        CW_SETUPRELATIVE,
        CW_INCREMENTAL,
        CW_CLR_PL_ABOVE_TOP_OF_WPIECE,
        CW_CLR_SKIM_PLANE,
        CW_NUM_CLR_PL_TYPES
    }

    /// <summary>
    /// OPERATION is 0, LIBRARY is 1 and TOOL is 2.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("0D9F005D-914C-44AD-9FB0-5B783CED513F")]
    public enum CWFeedSpeedMethod
    {
        CW_FEED_SPEED_BY_OPERATION,
        CW_FEED_SPEED_BY_LIBRARY,
        CW_FEED_SPEED_BY_TOOL
    }

    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None), global::System.Runtime.InteropServices.Guid("69B30752-9AB4-439F-A628-82AC3712C5EF")]
    public class CWFeedrateRecordClass : ICWFeedrateRecord, CWFeedrateRecord
    {
        /// <summary>
        /// The unit flag is an int, not a bool, so any nonzero value may come back. Its spelling,
        /// bIsMatric, must stay as it is only in intent; parameter names do not affect COM
        /// marshaling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void GetFeedrateParams(out double value, out int bIsMatric);
        
        /// <summary>
        /// The value and its unit flag are set together in one call, so a value is never stored
        /// without its unit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void SetFeedrateParams([global::System.Runtime.InteropServices.In] double idValue, [global::System.Runtime.InteropServices.In] int ibIsMatric);
    }

    [global::System.Runtime.InteropServices.Guid("8F9097D9-0727-45C5-8F4C-BEFBFFDB60D6")]
    public enum CWFinishChamferGeom_e
    {
        /// <summary>
        /// APEX is 0 and OUTER_GEOM is 1.
        /// </summary>
        CW_FIN_CHAMFER_APEX,
        CW_FIN_CHAMFER_OUTER_GEOM
    }
}
