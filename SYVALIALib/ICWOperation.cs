/*
 * Declares the COM interface for a native operation object, bound by its GUID, whose bodiless
 * members are forwarded to that object. It hands out related objects as IDispatch-wrapped values:
 * a toolpath enumerator, the tool, the features, clamp-avoid chains, and contain or avoid areas.
 * It also adds and removes features, returns cutter, tool-axis and extent data through out
 * doubles, and reads or writes post parameters by index or by name. Slot order follows declaration
 * order, so the members must not be reordered.
 */
namespace SYVALIALib {
    /// <summary>
    /// Interface ICWOperation
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("4EDDCA73-325A-11D6-A9A7-00062999E55F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICWOperation {
        
        /// <summary>
        /// Returns an IDispatch-wrapped object for the caller to cast. The cast runs QueryInterface
        /// and throws InvalidCastException if the interface is unsupported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IGetEnumToolpaths();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IGetTool();
        
        /// <summary>
        /// feature is sent as an IDispatch pointer, so it must be a COM object or a COM-visible
        /// managed object, and RemoveFeature takes the same form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object feature);
        
        /// <summary>
        /// Returns nothing, so the only failure signal is an exception from the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object feature);
        
        /// <summary>
        /// Returns one IDispatch-wrapped object rather than an array, so the individual features
        /// must be reached through that object's interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IGetAllFeatures();
        
        /// <summary>
        /// Fills seven doubles in declared order. The values are assigned by position, so the
        /// caller must pass seven variables in exactly this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCutterRecordParams(out double diameter, out double cornerRadius, out double eLength, out double fLength, out double alphaAngle, out double betaAngle, out double height);
        
        /// <summary>
        /// The I, J and K components come back in that order through three out doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetToolAxisRecordParams(out double odCompI, out double odCompJ, out double odCompK);
        
        /// <summary>
        /// The BSTR result is copied into a managed string by the runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetName();
        
        /// <summary>
        /// pDispFeat goes over as an IDispatch pointer, and the result comes back wrapped the same
        /// way, or as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetToolpathForFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispFeat);
        
        /// <summary>
        /// Like IGetAllFeatures, returns a single IDispatch-wrapped object rather than an array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetAllClampAvoidChains();
        
        /// <summary>
        /// Returns an int. GetPostParam below takes an int index, so the two together let post
        /// parameters be walked one by one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNumPostParam();
        
        /// <summary>
        /// Marshals like the same-named member of ICWOpSetup3: an int index goes in, two BSTRs come
        /// out, and the bool result is distinct from the call's status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPostParam([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strParamName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strParamValue);
        
        /// <summary>
        /// The ref strings require assignable variables at the call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPostParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strParamName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strParamValue);
        
        /// <summary>
        /// The sketch name goes over as a BSTR and the owner type as a plain int, and the result is
        /// an IDispatch-wrapped object. AddAvoidArea has exactly the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddContainArea([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSketchName, [System.Runtime.InteropServices.InAttribute()] int nSketchOwnerType);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddAvoidArea([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSketchName, [System.Runtime.InteropServices.InAttribute()] int nSketchOwnerType);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTechDBId();
        
        /// <summary>
        /// Converts the result from its underlying integer, and an integer outside the declared
        /// enum members still arrives as that numeric value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SYVALIALib.CWOperationCategory_e GetCategory();
        
        /// <summary>
        /// Returns six bounds as out doubles ordered min then max for X, then Y, then Z, not all
        /// minimums first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetToolpathExtents(out double dMinX, out double dMaxX, out double dMinY, out double dMaxY, out double dMinZ, out double dMaxZ);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetIsToolpathGenerated();
    }
}
