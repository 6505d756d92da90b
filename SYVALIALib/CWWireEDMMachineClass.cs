/*
 * Wraps a COM wire EDM machine that implements both ICWWireEDMMachine and ICWMachine. It exposes
 * the tool crib, the setup and operation-setup enumerators, the workpiece, a read-only machine
 * type and operation sorting. Unlike the other wrappers here, none of its members carry DispId
 * attributes. Object results come back as late-bound IDispatch.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5F9251CD-A67C-49FB-BFEA-3F5DDBBD7C71")]
    public class CWWireEDMMachineClass :
        CWWireEDMMachine,
        ICWWireEDMMachine,
        ICWMachine
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetToolcrib();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetEnumSetups();
        public virtual extern int MachType { get; }
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateSortOperationsLogicInstance();
        public virtual extern void SortOperations([In] CWSortOperationsOn_e eSortOn);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetEnumOpSetups();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetWorkpiece();
    }
}
