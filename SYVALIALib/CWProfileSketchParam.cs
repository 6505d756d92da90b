/*
 * A COM interface over ICWProfileSketchParam; its CoClass attribute lets new create
 * CWProfileSketchParamClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("A9C4AC12-ED11-4ACF-B76A-13485B486623")]
    [CoClass(typeof(CWProfileSketchParamClass))]
    public interface CWProfileSketchParam : ICWProfileSketchParam
    {
    }
}
