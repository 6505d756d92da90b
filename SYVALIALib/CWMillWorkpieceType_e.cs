/*
 * Explicit values 0 to 4 name the workpiece kinds GetMillWorkpieceType reports. Keep the numbers
 * fixed, because COM passes only the number.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("937c312f-9482-4c68-80ee-8c80df5adbba")]
    public enum CWMillWorkpieceType_e
    {
        
        CW_MILL_WORKPIECE_TYPE_NONE = 0,
        
        CW_MILL_WORKPIECE_TYPE_BOUNDING_BOX = 1,
        
        CW_MILL_WORKPIECE_TYPE_SKETCH = 2,
        
        CW_MILL_WORKPIECE_TYPE_PART = 3,
        
        CW_MILL_WORKPIECE_TYPE_STL = 4,
    }
}
