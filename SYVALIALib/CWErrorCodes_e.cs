/*
 * Declares an error-code enum with no members, so every value, including 0, is unnamed.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("2968592D-A570-0565-56FD-D993795887AF")]
    public enum CWErrorCodes_e
    {
    }
}
