using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("776DC3FB-9E49-7DD7-CC9A-F6E1845C72ED")]
    [ComImport]
    public interface ICWFeatureFactory
    {
    }
}
