/*
 * No named members, so STL and part workpiece calls need cast integer units.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("A4925B78-63D0-5954-0E19-6D3E929A33D5")]
    public enum CWLengthUnits_e
    {
    }
}
