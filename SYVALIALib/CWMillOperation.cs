using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("63DEE635-E6F2-46BD-B7B6-A7EC89A515C3")]
    [ComImport]
    public interface CWMillOperation
    {
        /// <summary>
        /// The operation's catalog entry (CWOperationsCatalog), not its base type.
        /// </summary>
        [DispId(1)]
        int CatalogType { get; }
    }
}
