/*
 * CoClass lets new CWMultiAxisMillOp() create the CWMultiAxisMillOpClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("51B643CD-D564-4FF2-AF6C-0E6701D1BBE9")]
    [CoClass(typeof(CWMultiAxisMillOpClass))]
    public interface CWMultiAxisMillOp : ICWMultiAxisMillOp
    {
    }
}
