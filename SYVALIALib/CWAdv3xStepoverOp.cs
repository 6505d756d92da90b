/*
 * Adds nothing to its base; CoClass makes new on it create CWAdv3xStepoverOpClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("C31D6101-1CC3-4162-BF0B-0DC7D0FFC158")]
    [CoClass(typeof(CWAdv3xStepoverOpClass))]
    public interface CWAdv3xStepoverOp : ICWAdv3xStepoverOp
    {
    }
}
