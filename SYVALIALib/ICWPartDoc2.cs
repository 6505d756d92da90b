/*
 * Extends ICWPartDoc with a feature-manager lookup and a costing-data write. A ComImport interface
 * takes its vtable slots from its own declarations in order, so the four inherited members are
 * repeated first with new and the same DispIds 1, 2, 3 and 6. The added members follow with
 * DispIds 4 and 5. Since DispId order and slot order differ, both must be kept exactly as written.
 */
namespace SYVALIALib {
    /// <summary>
    /// Interface ICWPartDoc2
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("D437BB44-57C0-476B-865C-14CDF269B742")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICWPartDoc2 : SYVALIALib.ICWPartDoc {
        
        /// <summary>
        /// new hides the base member for C# callers, and a call through either interface reference
        /// reaches the native object through that interface's own slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new object IGetMachine();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GenerateToolpath();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void PostProcess([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void PostProcessSelectedOpers([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperList, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile);
        
        /// <summary>
        /// eFeatMngrType is a plain int, and the returned object is IDispatch-wrapped for the
        /// caller to cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IGetFeatureManager([System.Runtime.InteropServices.InAttribute()] int eFeatMngrType);
        
        /// <summary>
        /// The bool result is separate from the call's status, so a false value arrives without an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool WriteCostingData();
    }
}
