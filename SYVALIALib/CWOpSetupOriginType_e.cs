/*
 * Declares an enum type with a fixed GUID but no named members, so values must be cast from
 * integers.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("24D8FD90-3119-8CCA-BEB0-B397CE460641")]
    public enum CWOpSetupOriginType_e
    {
    }
}
