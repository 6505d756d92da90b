/*
 * Binds by GUID to a native object and exposes one bulk read of nine values through out
 * parameters, plus a getter and setter for one double.
 */
namespace SYVALIALib {
    /// <summary>
    /// Interface ICWP2PParam
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("BE69AB5C-2FCF-48AD-BEC9-2316770EDE6E")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICWP2PParam {
        
        /// <summary>
        /// Fills nine out parameters in declared order. odSubType is an int, and ppHomePos is an
        /// IDispatch-wrapped object, or null when the native side returns a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetP2PParameters(out bool obIsMetric, out double odFeedrate, out double odClearance, out double odDwell, out int odSubType, out double odFirstPeckAmount, out double odSubseqPeckAmount, out bool obIsAutoOptimize, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppHomePos);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetBoreShiftAmount();
        
        /// <summary>
        /// The parameter carries no In attribute, unlike most here, but a by-value double is
        /// marshaled inward only either way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBoreShiftAmount(double idShiftAmount);
    }
}
