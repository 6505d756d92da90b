using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("09F0073E-CD13-3C69-E68E-9574FD1A8DB6")]
    [ComImport]
    public interface ICWFeature
    {
    }
}
