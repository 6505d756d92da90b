/*
 * Declares an enum type with a fixed GUID but no named members, so values must be cast from
 * integers.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("C8CC8DB5-8A68-6A2C-D8B5-19697026F6E2")]
    public enum CWSTLQualityType_e
    {
    }
}
