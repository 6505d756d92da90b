/*
 * Has one member, 1, so a zeroed value names no member.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("F20FE043-CF54-42E8-ADDF-D280DEB39130")]
    public enum CW_ASSOCIATIVITY_OPTIONS_e
    {
        CW_AO_TOPO_BASED = 1
    }
}
