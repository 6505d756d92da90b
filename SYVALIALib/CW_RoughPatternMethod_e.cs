/*
 * Numbers roughing pattern methods with -1 for unknown; the named methods run 0 to 4, and a zeroed
 * field reads as POCKETOUT at 0.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("05A0DFB5-F615-430F-ACE5-80AF62FA3C62")]
    public enum CW_RoughPatternMethod_e {
        
        CW_RoughPatternMethod_UNKNOWN = -1,
        
        CW_RoughPatternMethod_POCKETOUT = 0,
        
        CW_RoughPatternMethod_LACE = 1,
        
        CW_RoughPatternMethod_POCKETINCORE = 2,
        
        CW_RoughPatternMethod_ADAPTIVE = 3,
        
        CW_RoughPatternMethod_VOLUMILL = 4,
    }
}
