/*
 * A dual, dispatchable COM interface (4160 is FDual plus FDispatchable) with one read-write
 * double.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("BD341FB5-DD83-4EAB-91E9-C0FE0C7402F3")]
    [ComImport]
    public interface CWFinishMillOp
    {
        [DispId(1)]
        double SideAllow { get; set; }
    }
}
