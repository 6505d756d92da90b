/*
 * Declares an enum type with a fixed GUID but no named members, so values must be cast from
 * integers.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("D9BAAC03-944E-BE68-2B7E-78A67BE3DEDF")]
    public enum CWOperationCategory_e
    {
    }
}
