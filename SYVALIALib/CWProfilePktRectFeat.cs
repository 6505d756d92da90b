/*
 * A COM interface over ICWProfilePktRectFeat; its CoClass attribute lets new create
 * CWProfilePktRectFeatClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("7532C726-3BC4-11D6-A9AF-00062999E55F")]
    [CoClass(typeof(CWProfilePktRectFeatClass))]
    public interface CWProfilePktRectFeat : ICWProfilePktRectFeat
    {
    }
}
