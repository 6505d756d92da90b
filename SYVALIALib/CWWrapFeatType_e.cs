/*
 * Numbers wrap feature kinds from 0; GetCAxisFeatureType returns one of them, with 5 for unknown.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("3B8B2305-1AE0-4385-907C-C13FEBA88260")]
    public enum CWWrapFeatType_e {
        
        CW_WRAP_POCKET = 0,
        
        CW_WRAP_BOSS = 1,
        
        CW_WRAP_SLOT = 2,
        
        CW_WRAP_OPENPROFILE = 3,
        
        CW_WRAP_ENGRAVE = 4,
        
        CW_WRAP_UNKNOWN_FEAT = 5,
    }
}
