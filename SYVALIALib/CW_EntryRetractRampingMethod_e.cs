/*
 * Numbers ramping methods with -1 for unknown; SPIRAL is 0, so a zeroed field reads as spiral.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("E53ACC95-C3EE-4EDA-9774-DC6F05E6C072")]
    public enum CW_EntryRetractRampingMethod_e {
        
        CW_EntryRetractRampingMethod_UNKNOWN = -1,
        
        CW_EntryRetractRampingMethod_SPIRAL = 0,
        
        CW_EntryRetractRampingMethod_RAMP = 1,
        
        CW_EntryRetractRampingMethod_PLUNGE = 2,
    }
}
