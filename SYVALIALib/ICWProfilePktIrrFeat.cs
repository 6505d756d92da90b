/*
 * Sends iSubType, ilTechDBId and a corner radius to the COM object through a single setter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("7532C724-3BC4-11D6-A9AF-00062999E55F")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWProfilePktIrrFeat
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iCornerRadius);
    }
}
