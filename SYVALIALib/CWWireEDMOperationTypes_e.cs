/*
 * Keeps -1 for an unassigned operation, leaving 0 and 1 for the two axis kinds.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("9CA46A9D-FCC3-4D20-92B3-ECABA16F844D")]
    public enum CWWireEDMOperationTypes_e {
        
        CW_WIRE_EDM_OP_UNASSIGNED = -1,
        
        CW_WIRE_EDM_OP_2_AXIS = 0,
        
        CW_WIRE_EDM_OP_4_AXIS = 1,
    }
}
