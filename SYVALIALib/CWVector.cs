/*
 * Lets new CWVector() create a CWVectorClass COM object behind ICWVector.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("7ECF7B73-C8B6-462B-9123-3C52206B502D")]
    [CoClass(typeof(CWVectorClass))]
    public interface CWVector : ICWVector
    {
    }
}
