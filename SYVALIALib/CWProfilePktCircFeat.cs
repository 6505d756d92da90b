/*
 * A COM interface over ICWProfilePktCircFeat; its CoClass attribute lets new create
 * CWProfilePktCircFeatClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("7532C723-3BC4-11D6-A9AF-00062999E55F")]
    [CoClass(typeof(CWProfilePktCircFeatClass))]
    public interface CWProfilePktCircFeat : ICWProfilePktCircFeat
    {
    }
}
