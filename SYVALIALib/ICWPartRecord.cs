/*
 * Binds by GUID to a native record object holding a single string, read through an out BSTR and
 * written as a BSTR argument.
 */
namespace SYVALIALib {
    /// <summary>
    /// Interface ICWPartRecord
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("192BE0DA-F3A6-4A79-A029-645AC16F26FF")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICWPartRecord {
        
        /// <summary>
        /// The string comes back through an out parameter rather than a return value, so callers
        /// pass an out variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPartRecordParams([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string oPartNo);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPartRecordParams([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string iPartNo);
    }
}
