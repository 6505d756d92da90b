/*
 * Exposes a machine object to .NET through a COM interface. Object results come back as late-bound
 * IDispatch references, which the caller must cast before use. Operation sorting is selected by a
 * CWSortOperationsOn_e argument.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("55C8251A-C609-E3C7-64D3-DD63CD9E2A8E")]
    [ComImport]
    public interface ICWMachine
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetEnumSetups();

        /// <summary>
        /// A CW_MACHINE_TYPES_e value.
        /// </summary>
        [DispId(2)]
        int MachType { get; }

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateSortOperationsLogicInstance();

        [DispId(4)]
        void SortOperations([In] CWSortOperationsOn_e eSortOn);
    }
}
