/*
 * Declares the creatable interface for the Z-level operation reader, so new CWAdv3xZlevelOp()
 * builds a CWAdv3xZlevelOpClass through the CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("95915C31-02BB-4EEF-890C-4704E40A734C")]
    [CoClass(typeof(CWAdv3xZlevelOpClass))]
    public interface CWAdv3xZlevelOp : ICWAdv3xZlevelOp
    {
    }
}
