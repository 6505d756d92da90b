/*
 * Wire EDM feature axis types. The named axis types lie from 0 to 3, strictly below
 * CW_EDM_MACH_FEAT_TYPE_MAX (4), and -1 marks none.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("DD25C4D2-F19E-43E7-BC61-E886C135A686")]
    public enum CWWireEDMFeatType_e
    {
        CW_EDM_MACH_FEAT_TYPE_NONE = -1,
        CW_EDM_MACH_FEAT_TWO_AXIS = 0,
        CW_EDM_MACH_FEAT_TWO_AND_HALF_AXIS = 1,
        CW_EDM_MACH_FEAT_THREE_AXIS = 2,
        CW_EDM_MACH_FEAT_FOUR_AXIS = 3,
        CW_EDM_MACH_FEAT_TYPE_MAX = 4
    }
}
