/*
 * Has two attribute kinds; a zeroed value reads as CW_MATERIAL_TYPE at 0.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("0E704A5E-E150-439E-B381-A66A58E7E98F")]
    public enum CW_MATERIAL_ATTRIBUTE {
        
        CW_MATERIAL_TYPE = 0,
        
        CW_AIR_TYPE = 1,
    }
}
