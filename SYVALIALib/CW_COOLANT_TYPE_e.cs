/*
 * Numbers coolant settings from -1 to 7; OFF is 0, so a zeroed value reads as off, while ON sits
 * apart at -1 and FLOOD to SPECIAL2 run 1 to 7.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("292A987B-E9B5-4305-8746-060C21B5219A")]
    public enum CW_COOLANT_TYPE_e {
        
        CW_COOLANT_TYPE_ON = -1,
        
        CW_COOLANT_TYPE_OFF = 0,
        
        CW_COOLANT_TYPE_FLOOD = 1,
        
        CW_COOLANT_TYPE_MIST = 2,
        
        CW_COOLANT_TYPE_THROUGH_TOOL = 3,
        
        CW_COOLANT_TYPE_AIR_BLAST = 4,
        
        CW_COOLANT_TYPE_HIGH_PRESSURE = 5,
        
        CW_COOLANT_TYPE_SPECIAL1 = 6,
        
        CW_COOLANT_TYPE_SPECIAL2 = 7,
    }
}
