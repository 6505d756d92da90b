/*
 * Gets and sets a step-over value on a COM object, together with a flag saying whether the value
 * is a percentage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("4EDDCA8D-325A-11D6-A9A7-00062999E55F")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWPencilMillOp
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStepOver(ref bool bPercent, ref double pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStepover(bool bPercent, double newVal);
    }
}
