/*
 * Lets code write new CWWireEDMOpSetup() to create a CWWireEDMOpSetupClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("F9608DAF-1F0C-E20B-3C29-E702EFCADF04")]
    [CoClass(typeof(CWWireEDMOpSetupClass))]
    public interface CWWireEDMOpSetup : ICWWireEDMOpSetup
    {
    }
}
