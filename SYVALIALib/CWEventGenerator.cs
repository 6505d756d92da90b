/*
 * Joins ICWEventGenerator with _IDialogEvents_Event, so one reference reaches both sets of
 * members.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("02D82A41-3BF6-11D6-A9B0-00062999E55F")]
    public interface CWEventGenerator : ICWEventGenerator, _IDialogEvents_Event
    {
    }
}
