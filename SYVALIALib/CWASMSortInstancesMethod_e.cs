/*
 * Empty COM enumeration identified by its GUID; it names no values.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("177F6EB5-E992-453B-B33C-DB4E23CFA833")]
    public enum CWASMSortInstancesMethod_e
    {
    }
}
