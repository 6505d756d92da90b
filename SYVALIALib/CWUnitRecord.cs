/*
 * Lets new CWUnitRecord() create a CWUnitRecordClass COM object behind ICWUnitRecord.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("CE3C70F4-D7B1-4201-91C8-47FCCA05A8D3")]
    [CoClass(typeof(CWUnitRecordClass))]
    public interface CWUnitRecord : ICWUnitRecord
    {
    }
}
