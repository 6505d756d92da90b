/*
 * Declares a COM interface with no members; ICWMillOperation3 extends it.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("00764556-4250-EFB3-D086-89B57F8728EB")]
    [ComImport]
    public interface ICWMillOperation2
    {
    }
}
