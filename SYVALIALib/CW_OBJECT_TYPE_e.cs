/*
 * Numbers object kinds 0 to 5 in pairs: feature setup and feature, operation setup and operation,
 * tool crib and tool.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("6407012B-B64B-4247-BC96-E74227FDC63D")]
    public enum CW_OBJECT_TYPE_e {
        
        CW_OBJ_FEAT_SETUP = 0,
        
        CW_OBJ_FEAT = 1,
        
        CW_OBJ_OPERN_SETUP = 2,
        
        CW_OBJ_OPERN = 3,
        
        CW_OBJ_TOOLCRIB = 4,
        
        CW_OBJ_TOOL = 5,
    }
}
