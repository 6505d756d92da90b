/*
 * Declares no members, so callers must cast integers to pass values.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("2B9EACFC-202E-1601-84DB-7C2491FC42AE")]
    public enum CWGridPatternDirection_e
    {
    }
}
