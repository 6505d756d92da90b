/*
 * Declares an enum type with a fixed GUID but no named members, so values must be cast from
 * integers.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("AEF80341-C6FC-229E-D1ED-275D76405BF5")]
    public enum CWObjectPatternType_e
    {
    }
}
