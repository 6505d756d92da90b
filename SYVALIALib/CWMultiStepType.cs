/*
 * Names four multi-step kinds with explicit values 0 to 3; CW_MULTISTEP_NONE is 0, so it is the
 * default value.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("C90DF8BD-F3A4-4a36-BDC1-476F11695157")]
    public enum CWMultiStepType
    {
        
        CW_MULTISTEP_NONE = 0,
        
        CW_MULTISTEP_CYLN_STEP = 1,
        
        CW_MULTISTEP_CONE_STEP = 2,
        
        CW_MULTISTEP_TORUS_STEP = 3,
    }
}
