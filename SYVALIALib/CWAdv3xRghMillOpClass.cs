/*
 * Binds a COM class by its GUID, with extern InternalCall members that the runtime forwards
 * through COM by DispId. It offers no numeric getters or setters: each of its seven methods
 * returns one parameter group as an IDispatch object for the caller to cast.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>This object is used to read milling rghmill operation parameters 
    /// from an existing milling rghmill operation.</summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("859A9F51-DED6-40D5-9E4E-5BC8F5F508F4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CWAdv3xRghMillOpClass : ICWAdv3xRghMillOp, CWAdv3xRghMillOp
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetNCParam();

        /// <summary>
        /// The area clearance group, and the pattern group at DispId 7, have no getter of the same
        /// name in the pencil and stepover classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAreaClearanceParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetEntryRetractParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetLinksParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetRestParam();

        /// <summary>
        /// A second advanced group; the pencil and stepover classes expose IGetAdvancedParam1
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAdvanceParam2();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetPatternParam();

    }
}
