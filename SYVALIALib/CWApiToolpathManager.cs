/*
 * Declares the creatable toolpath manager interface, so new CWApiToolpathManager() instantiates
 * CWApiToolpathManagerClass through the CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("7176891E-2A82-4261-B0E6-BF62CC1C58C1")]
    [CoClass(typeof(CWApiToolpathManagerClass))]
    public interface CWApiToolpathManager : ICWApiToolpathManager
    {
    }
}
