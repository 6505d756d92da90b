/*
 * Has no named members; any value must be an explicit integer cast.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("7FD379D5-C5B5-4E6C-F6B1-2951AD2BE1EB")]
    public enum CWGridPatternPattern_e
    {
    }
}
