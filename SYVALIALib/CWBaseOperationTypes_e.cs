/*
 * Numbers four base operation types starting from 1. Because no member has the value 0, an unset
 * value matches none of them.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("89950204-327F-421C-9A64-1873652F18C0")]
    public enum CWBaseOperationTypes_e
    {
        CW_MILL_ROUGH = 1,
        CW_MILL_CONTOUR = 2,
        CW_MILL_HOLE = 3,
        CW_MILL_3AXIS = 4
    }
}
