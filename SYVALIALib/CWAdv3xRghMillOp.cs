/*
 * Adds nothing to its base; CoClass makes new on it create CWAdv3xRghMillOpClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("B582EE19-1A43-4834-B9B7-3B2D0D969FB1")]
    [CoClass(typeof(CWAdv3xRghMillOpClass))]
    public interface CWAdv3xRghMillOp : ICWAdv3xRghMillOp
    {
    }
}
