using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// Turret choices. BOTH is 3, the same value as REAR (1) combined bitwise with FRONT (2).
    /// </summary>
    [Guid("33E8FE82-271E-4BF3-B18D-3022C843AD7B")]
    public enum CWTurretTypes_e
    {
        CWTURRET_NONE = 0,
        CWTURRET_REAR = 1,
        CWTURRET_FRONT = 2,
        CWTURRET_BOTH = 3
    }
}
