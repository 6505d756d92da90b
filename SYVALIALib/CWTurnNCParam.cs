/*
 * Lets new CWTurnNCParam() create a CWTurnNCParamClass COM object through its CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("3B557D58-1252-C744-2C0F-BDCEE5978E45")]
    [CoClass(typeof(CWTurnNCParamClass))]
    public interface CWTurnNCParam : ICWTurnNCParam
    {
    }
}
