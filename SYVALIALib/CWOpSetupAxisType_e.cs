/*
 * Declares an enum type with a fixed GUID but no named members, so values must be cast from
 * integers.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("5BDD22CC-87E6-9CA7-3D3B-2A0EBE8CF15F")]
    public enum CWOpSetupAxisType_e
    {
    }
}
