/*
 * Lets new CWTransform() create a CWTransformClass COM object through its CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("7358D6C5-C9F8-353B-AEB1-EE863AFB35D5")]
    [CoClass(typeof(CWTransformClass))]
    public interface CWTransform : ICWTransform
    {
    }
}
