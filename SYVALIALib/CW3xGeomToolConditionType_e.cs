/*
 * Empty COM enumeration identified by its GUID; it names no values.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("1B2CEC82-2A46-76D2-8991-ED50168049CA")]
    public enum CW3xGeomToolConditionType_e
    {
    }
}
