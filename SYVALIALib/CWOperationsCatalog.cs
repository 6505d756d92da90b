using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// Listed in machining order (roughing, holes, finishing), the order sorting puts them in.
    /// </summary>
    [Guid("6E4F0C2B-3C57-4C52-9A0C-7D2E51B7F3A1")]
    public enum CWOperationsCatalog
    {
        CWOPER_ROUGH_MILL = 1,
        CWOPER_AREA_CLEARANCE = 2,
        CWOPER_CENTER_DRILL = 3,
        CWOPER_DRILL = 4,
        CWOPER_BORE = 5,
        CWOPER_REAM = 6,
        CWOPER_Z_LEVEL = 7,
        CWOPER_SEMIFINISH_MILL = 8,
        CWOPER_FINISH_MILL = 9,
        CWOPER_FLAT_AREA = 10
    }
}
