/*
 * CoClass lets new CWMovarcRecord() create the CWMovarcRecordClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("07584B81-8168-46D2-A7D9-75D848FF1643")]
    [CoClass(typeof(CWMovarcRecordClass))]
    public interface CWMovarcRecord : ICWMovarcRecord
    {
    }
}
