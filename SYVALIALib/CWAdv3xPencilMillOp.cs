/*
 * Adds nothing to its base; CoClass makes new on it create CWAdv3xPencilMillOpClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("BA15FCBD-1DF6-45AD-BD24-A234E307F655")]
    [CoClass(typeof(CWAdv3xPencilMillOpClass))]
    public interface CWAdv3xPencilMillOp : ICWAdv3xPencilMillOp
    {
    }
}
