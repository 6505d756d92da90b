/*
 * Declares a COM interface that the runtime binds to an existing native object through the GUID
 * attribute. None of its members has a managed body, so each call goes straight to that object,
 * with arguments converted as the marshaling attributes say. It extends ICWOpSetup2 with members
 * for inserting operations, generating toolpaths and post-processing, and for reading and setting
 * the reference position and origin. It also covers rotary and tilt angle settings,
 * default-operation lookups and post parameters. Objects cross as IDispatch pointers or VARIANTs
 * and strings as BSTRs, and no member preserves the native signature, so a failing native call
 * becomes a managed exception. Early-bound calls use declaration order as slot order and
 * late-bound calls use the DispIds, so neither may be changed.
 */
namespace SYVALIALib {
    /// <summary>
    /// Interface ICWOpSetup3
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("CE864DCA-ED48-41B7-B38D-3E56D63B372F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICWOpSetup3 : SYVALIALib.ICWOpSetup2 {
        
        /// <summary>
        /// The result is whatever object the native side hands back, wrapped for managed use, or
        /// null. eOpernType is a plain int, so an enum value must be cast by the caller.
        /// pOpernAfter goes over as an IDispatch pointer, with null sent as a null pointer. featset
        /// becomes a VARIANT: a managed array arrives as a SAFEARRAY and null as VT_EMPTY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object InsertOperation([System.Runtime.InteropServices.InAttribute()] int eOpernType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOpernAfter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object featset);
        
        /// <summary>
        /// Converts its arguments the same way as InsertOperation, with pTool added as a second
        /// IDispatch pointer between the anchor operation and the feature set. Arguments are
        /// matched by position, so their order must follow the native method exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object InsertOperationWithTool([System.Runtime.InteropServices.InAttribute()] int eOpernType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOpernAfter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pTool, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object featset);
        
        /// <summary>
        /// Takes and returns nothing. A native failure comes back as an HRESULT that the runtime
        /// turns into an exception, so a caller that must carry on after a failure has to catch it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GenerateToolpath();
        
        /// <summary>
        /// strFile is copied into a BSTR for the duration of the call, and a null string is sent as
        /// a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PostProcess([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile);
        
        /// <summary>
        /// All three offsets are out parameters filled by the native side in X, Y, Z order, and
        /// SetReferencePosition takes the same three values in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetReferencePosition(out double pXOffset, out double pYOffset, out double pZOffset);
        
        /// <summary>
        /// The three offsets are passed by value, matching the outputs of GetReferencePosition
        /// position for position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetReferencePosition([System.Runtime.InteropServices.InAttribute()] double dXOffset, [System.Runtime.InteropServices.InAttribute()] double dYOffset, [System.Runtime.InteropServices.InAttribute()] double dZOffset);
        
        /// <summary>
        /// Returns an IDispatch-wrapped object that the caller casts to the interface it needs. The
        /// cast runs QueryInterface on the native object and throws InvalidCastException if that
        /// interface is not supported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetToolpathParam();
        
        /// <summary>
        /// The native boolean result is converted by the default COM bool marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanSetFCSTypeAxis();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so success can only be inferred from the absence
        /// of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOrginFromFCS();
        
        /// <summary>
        /// The bool result is separate from the call's own status: a failed call still raises an
        /// exception instead of returning false. strSketchName goes over as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetOriginFromSketch([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSketchName);
        
        /// <summary>
        /// Returns a bool, not an angle, and pairs with SetRotaryOverrideAngle, which takes the
        /// same bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetRotaryOverrideAngle();
        
        /// <summary>
        /// Passes the flag that GetRotaryOverrideAngle reads back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRotaryOverrideAngle([System.Runtime.InteropServices.InAttribute()] bool pVal);
        
        /// <summary>
        /// Returns a double, and SetRotaryOutputAngle takes a double of the same kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetRotaryOutputAngle();
        
        /// <summary>
        /// The bool result comes back without an exception when the native call itself succeeds, so
        /// callers must check it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetRotaryOutputAngle([System.Runtime.InteropServices.InAttribute()] double dRotaryAngle);
        
        /// <summary>
        /// Returns a plain int that the caller must interpret, since no enum type is declared for
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetRotaryRotationDirection();
        
        /// <summary>
        /// Has no matching setter in this interface, unlike the output angle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetRotaryRelativeAngle();
        
        /// <summary>
        /// The tilt members from here to GetTiltRelativeAngle mirror the rotary ones in types and
        /// order. They are a bool override flag, a double output angle whose setter returns a bool,
        /// an int direction and a double relative angle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetTiltOverrideAngle();
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTiltOverrideAngle([System.Runtime.InteropServices.InAttribute()] bool pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetTiltOutputAngle();
        
        /// <summary>
        /// As with SetRotaryOutputAngle, a false result arrives without an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetTiltOutputAngle([System.Runtime.InteropServices.InAttribute()] double dTiltAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTiltRotationDirection();
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetTiltRelativeAngle();
        
        /// <summary>
        /// The origin type is an enum passed as its underlying integer, the name is converted to a
        /// BSTR, and three doubles follow. Nothing is returned, so only an exception signals
        /// failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMillSetUpOrigin([System.Runtime.InteropServices.InAttribute()] SYVALIALib.CWOpSetupOriginType_e m_Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.InAttribute()] double m_X, [System.Runtime.InteropServices.InAttribute()] double m_Y, [System.Runtime.InteropServices.InAttribute()] double m_Z);
        
        /// <summary>
        /// Follows the same pattern as SetMillSetUpOrigin: an enum type, a BSTR name, an angle, and
        /// a bool converted with default COM bool marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMillSetUpAxis([System.Runtime.InteropServices.InAttribute()] SYVALIALib.CWOpSetupAxisType_e m_Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.InAttribute()] double m_Angle, [System.Runtime.InteropServices.InAttribute()] bool m_bRevDirection);
        
        /// <summary>
        /// The single vertex enum value is passed as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetWorkpieceCornerAsOrigin([System.Runtime.InteropServices.InAttribute()] SYVALIALib.CW_WORKPIECE_VERTEX_e eVertex);
        
        /// <summary>
        /// Extends InsertOperationWithTool with a trailing ibAddToEndOfSetup flag, and its first
        /// four arguments are converted identically.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object InsertOperationWithTool2([System.Runtime.InteropServices.InAttribute()] int eOpernType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOpernAfter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pTool, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object featset, [System.Runtime.InteropServices.InAttribute()] bool ibAddToEndOfSetup);
        
        /// <summary>
        /// Returns a VARIANT converted to a managed object, so its runtime type depends on what the
        /// native side places in it. A SAFEARRAY arrives as a managed array and VT_EMPTY as null,
        /// so callers must check the type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IGetAllDefaultOperations([System.Runtime.InteropServices.InAttribute()] int eOpernType);
        
        /// <summary>
        /// The int result has the same type as the lDefaultOpernID parameter of InsertOperation2
        /// and InsertOperationWithTool3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTdbIdForDefaultOperation([System.Runtime.InteropServices.InAttribute()] int eOpernType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDefaultOperation);
        
        /// <summary>
        /// Works like InsertOperation with lDefaultOpernID added as the second argument. The later
        /// arguments shift one place, so a call to InsertOperation cannot be switched over by
        /// renaming alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object InsertOperation2([System.Runtime.InteropServices.InAttribute()] int eOpernType, [System.Runtime.InteropServices.InAttribute()] int lDefaultOpernID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOpernAfter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object featset);
        
        /// <summary>
        /// Combines the lDefaultOpernID of InsertOperation2 with the pTool pointer and trailing
        /// ibAddToEndOfSetup flag of InsertOperationWithTool2, six arguments in all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object InsertOperationWithTool3([System.Runtime.InteropServices.InAttribute()] int eOpernType, [System.Runtime.InteropServices.InAttribute()] int lDefaultOpernID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOpernAfter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pTool, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object featset, [System.Runtime.InteropServices.InAttribute()] bool ibAddToEndOfSetup);
        
        /// <summary>
        /// nIndex selects the entry, and both strings come back as BSTRs that the runtime turns
        /// into managed strings. The bool result is distinct from the call's status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPostParam([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strParamName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strParamValue);
        
        /// <summary>
        /// Both strings are declared ref, so C# callers must pass assignable variables with the ref
        /// keyword instead of literals, and each is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPostParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strParamName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strParamValue);
    }
}
