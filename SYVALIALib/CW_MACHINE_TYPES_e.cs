/*
 * Only 1 and 5 are named, so 0 and 2 to 4 name nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("D6EEDFCD-B346-4588-843A-018F62C328BD")]
    public enum CW_MACHINE_TYPES_e
    {
        CW_MILL_MACHINE = 1,
        CW_ADDITIVE_MACHINE = 5
    }
}
