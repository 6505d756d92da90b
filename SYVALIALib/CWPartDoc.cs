/*
 * A COM interface over ICWPartDoc; lacking a CoClass attribute, it cannot be created with new.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("CFE63007-1934-11D6-A990-00062999E55F")]
    public interface CWPartDoc : ICWPartDoc
    {
    }
}
