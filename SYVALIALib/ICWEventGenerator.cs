/*
 * Declares a dual COM interface with one call that passes two ints and a message string, and a
 * pair of calls that set and get an int response.
 */
namespace SYVALIALib {
    
    
    /// <summary>
    ///ICWEventGenerator Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("02D82A41-3BF6-11D6-A9B0-00062999E55F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWEventGenerator {
        /// <summary>
        /// strMsg is marshaled as a BSTR for the duration of the call, and a null string is passed
        /// as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void _SendMsgBoxEvent(
                    [System.Runtime.InteropServices.InAttribute()] int nMsgboxType, 
                    [System.Runtime.InteropServices.InAttribute()] int nID, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMsg);

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SetResponse([System.Runtime.InteropServices.InAttribute()] int nRes);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int _GetResponse();
    }
}
