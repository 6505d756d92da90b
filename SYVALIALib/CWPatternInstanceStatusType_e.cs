/*
 * Declares an enum type with a fixed GUID but no named members, so values must be cast from
 * integers.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("621DC41B-BC28-99E8-248D-000492BB91CC")]
    public enum CWPatternInstanceStatusType_e
    {
    }
}
