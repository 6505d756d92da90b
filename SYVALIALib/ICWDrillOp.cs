/*
 * Declares a dual COM interface that sets two doubles in one call and reads two doubles back in
 * another, with the arguments in matching order.
 */
namespace SYVALIALib {
    
    
    /// <summary>
    ///ICWDrillOp Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4EDDCA7D-325A-11D6-A9A7-00062999E55F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWDrillOp {
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SetPeckingAmt(
                    [System.Runtime.InteropServices.InAttribute()] double nFirstPeckingAmt, 
                    [System.Runtime.InteropServices.InAttribute()] double nSubPeckingAmt);

        /// <summary>
        /// With out, the caller may pass unassigned doubles, and the call writes both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void GetPeckingAmt(out double pFirstPeckingAmt, out double pSubPeckingAmt);
    }
}
