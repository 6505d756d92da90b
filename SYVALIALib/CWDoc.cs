/*
 * Document interface that adds nothing to ICWDoc. It has no CoClass, so it can only be obtained
 * from other calls.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("48DD55E9-C646-FB65-26A3-1A0C2289FAB9")]
    public interface CWDoc : ICWDoc
    {
    }
}
