/*
 * Reads pattern instance counts and the pattern type from a COM object, and reads or sets each
 * instance's status by index. Status values and the pattern type cross as the
 * CWPatternInstanceStatusType_e and CWObjectPatternType_e enumerations, marshaled as their integer
 * values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("A4CBF824-46D6-4D9C-AEFE-D1932B8CCFE2")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICWPatternInfo
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumPatternInstances();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumInstancesToSkip();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumActivePatternInstances();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CWObjectPatternType_e GetPatternType();

        /// <summary>
        /// No range check happens on the managed side. An index the server rejects surfaces as an
        /// exception mapped from the failing HRESULT.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CWPatternInstanceStatusType_e GetInstanceStatus([In] int nIndex);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInstanceStatus([In] int nIndex, [In] CWPatternInstanceStatusType_e eType);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakeAllInstancesActive();
    }
}
