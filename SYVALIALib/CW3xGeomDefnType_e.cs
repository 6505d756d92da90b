/*
 * Empty COM enumeration identified by its GUID; it names no values.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("1C506726-88CE-2FDA-13B7-B26590383A10")]
    public enum CW3xGeomDefnType_e
    {
    }
}
