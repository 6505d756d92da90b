/*
 * Declares a dual COM interface of three argument-free getters, each returning a string marshaled
 * from a BSTR. The marshaler copies the text into a .NET string and frees the native BSTR.
 */
namespace SYVALIALib {
    
    
    /// <summary>
    ///ICWDocumentPDM Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C68AEBCD-1F2F-48E8-9F44-0367A06F9EA8")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWDocumentPDM {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPostFileName();

        /// <summary>
        /// The date comes back as text, not as a DateTime, so any parsing and its format are left
        /// to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPostFileDate();

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPostFileTime();
    }
}
