/*
 * Has one member, 1, so the zeroed default names none.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("880F795B-CDD1-43CC-A20D-4C64A722567E")]
    public enum CW_DOC_TYPE_e
    {
        CW_DOC_PART = 1
    }
}
