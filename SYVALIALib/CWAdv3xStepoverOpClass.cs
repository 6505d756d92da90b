/*
 * Binds a COM class by its GUID. Its six extern InternalCall members go through COM by DispId, and
 * each returns one parameter group as an IDispatch object for the caller to cast.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>This object is used to read stepover operation parameters 
    /// from an existing milling stepover operation.</summary>
    [ComImport]
    [Guid("998BD030-2B52-4BD9-865A-C38F4A332FD2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWAdv3xStepoverOpClass : ICWAdv3xStepoverOp, CWAdv3xStepoverOp
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetNCParam();

        /// <summary>
        /// Links, entry-retract, advance and rest groups have StepOver-specific getters here, while
        /// the NC and first advanced groups share their names with the pencil class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetStepOverLinksParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetStepOverEntryRetractParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetStepOverAdvanceParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAdvancedParam1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetStepOverRestParam();
    }
}
