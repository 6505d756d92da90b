/*
 * Wraps a feature COM object whose extern members forward to native code by DispId. It exposes the
 * feature's name, type and suppression state, can regenerate its operation plan or rebuild it, and
 * reads its interpretations, operations, pattern data, owner and category. It can also create
 * circular, linear or sketch-driven patterns. Object results come back as late-bound IDispatch
 * values for the caller to cast, and a failed HRESULT surfaces as a COMException.
 */
namespace SYVALIALib
{
    /// <summary>
    /// Because of ClassInterfaceType.None, no class interface is generated, and late-bound callers
    /// reach these members through ICWFeature.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None), global::System.Runtime.InteropServices.Guid("682686E8-3685-11D6-A9AA-00062999E55F")]
    public class CWFeatureClass : ICWFeature, CWFeature
    {
        /// <summary>
        /// Read-write name marshaled as a BSTR in both directions; the setter converts the managed
        /// string into a temporary BSTR for the duration of the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23)]
        public virtual extern string FeatureName { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only int rather than CWFeatType_e, so a cast is needed to compare it with that
        /// enum.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24)]
        public virtual extern int FeatType { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only: the wrapper declares no setter, so suppression cannot be changed through this
        /// property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(25)]
        public virtual extern bool Suppressed { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Takes an int preference code and returns nothing; the declaration does not tie the
        /// parameter to any enum in this library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void GenerateOpPlan([global::System.Runtime.InteropServices.In] int nGOPPreference);
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Rebuild();
        
        /// <summary>
        /// The attributes come back as a VARIANT through Struct marshaling, which the marshaler
        /// turns into a boxed value or an array inside the returned object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(6)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFeatureAttributes();
        
        /// <summary>
        /// This method and IGetInterpretationDirections both read the feature's interpretations,
        /// one as a plain count and the other as an IDispatch object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(7)]
        public virtual extern int IGetInterpretationCount();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(8)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object IGetInterpretationDirections();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(9)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetOperationList();
        
        /// <summary>
        /// Inserts an operation of type iOperType after pOperAfter and returns the new operation as
        /// IDispatch; both arguments are passed in only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(10)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object InsertOperation([global::System.Runtime.InteropServices.In] int iOperType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOperAfter);
        
        /// <summary>
        /// Returns an int rather than a bool, so it becomes a truth value only through a
        /// comparison.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(11)]
        public virtual extern int GetIsPatterned();
        
        /// <summary>
        /// This method and GetInnerFeature return further late-bound objects for the caller to
        /// cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(12)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetPatternInfo();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(13)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetInnerFeature();
        
        /// <summary>
        /// Returns CWFeatCategory_e directly, marshaled as its underlying int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(14)]
        public virtual extern CWFeatCategory_e GetCategory();
        
        /// <summary>
        /// The bool results in this class are marshaled as VARIANT_BOOL under the COM interop
        /// defaults.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(15)]
        public virtual extern bool GetRebuildOk();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(16)][return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetOwner();
        
        /// <summary>
        /// Both results arrive through out parameters: the attribute text as a BSTR, which is
        /// converted into a managed string, and its id as an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(17)]
        public virtual extern void GetDefaultStrategyFromTechDB([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);
        
        /// <summary>
        /// Takes an int id of the same type as the nIdAttribute out value of
        /// GetDefaultStrategyFromTechDB, and reports success as a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(18)]
        public virtual extern bool SetDefaultStrategyFromTechDB([global::System.Runtime.InteropServices.In] int nIdAttribute);
        
        /// <summary>
        /// Passes dDegree as a double, bTotalDistance as a VARIANT_BOOL and nNumOfInst as an int.
        /// It returns a bool rather than the pattern object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(20)]
        public virtual extern bool CreateCircularPattern([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatchMirrorEntity, [global::System.Runtime.InteropServices.In] double dDegree, [global::System.Runtime.InteropServices.In] bool bTotalDistance, [global::System.Runtime.InteropServices.In] int nNumOfInst);
        
        /// <summary>
        /// Takes two parameter sets, set 1 and then set 2, each in the order entity, double
        /// distance, int count. The two sets have matching types, so swapping them still compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(21)]
        public virtual extern bool CreateLinearPattern([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatchMirrorEntity1, [global::System.Runtime.InteropServices.In] double bDistance1, [global::System.Runtime.InteropServices.In] int nNumOfInst1, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatchMirrorEntity2, [global::System.Runtime.InteropServices.In] double bDistance2, [global::System.Runtime.InteropServices.In] int nNumOfInst2);
        
        /// <summary>
        /// Identifies the driving sketch only by name, passed as a BSTR, and returns a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(22)]
        public virtual extern bool CreateSketchDrivenPattern([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SketchName);
    }
}
