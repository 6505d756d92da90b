/*
 * A COM interface over ICWToolpathParam; its CoClass attribute lets new create
 * CWToolpathParamClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("03560A00-4534-EC98-EDDD-2F6870BA00A2")]
    [CoClass(typeof(CWToolpathParamClass))]
    public interface CWToolpathParam : ICWToolpathParam
    {
    }
}
