/*
 * Its only member is 1, so the default value 0 has no name.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("42E971E2-3D75-4AC8-A0FD-00BDFCB964B8")]
    public enum CWSortOperationsOn_e
    {
        CW_SORT_OP_ON_SETUP = 1
    }
}
