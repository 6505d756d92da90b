/*
 * Keeps -1 for an unknown cut type; ZLEVEL at 0 is also the zeroed default.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("1055889B-A080-4DDC-8402-A27335DEA759")]
    public enum CWZLevelCutType_e {
        
        CW_ZLEVELCUTTYPE_UNKNOWN = -1,
        
        CW_ZLEVELCUTTYPE_ZLEVEL = 0,
        
        CW_ZLEVELCUTTYPE_HELICAL = 1,
    }
}
