/*
 * Has no CoClass, so new CWMachine() won't compile; instances come from elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("55C8251A-C609-E3C7-64D3-DD63CD9E2A8E")]
    public interface CWMachine : ICWMachine
    {
    }
}
