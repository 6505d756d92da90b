/*
 * The only member, CW_MILL_TYPE, is 0, the enum's default value.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("EC1E2CB5-288F-4974-A88C-496B0E555811")]
    public enum CW_MILL_FEATURE_TYPES_e
    {
        CW_MILL_TYPE = 0
    }
}
