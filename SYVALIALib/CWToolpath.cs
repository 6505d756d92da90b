/*
 * A COM interface over ICWToolpath; its CoClass attribute lets new create CWToolpathClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("2760B53A-D18B-1FD4-87E0-1F7B035303F4")]
    [CoClass(typeof(CWToolpathClass))]
    public interface CWToolpath : ICWToolpath
    {
    }
}
