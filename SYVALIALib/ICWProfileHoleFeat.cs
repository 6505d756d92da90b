/*
 * Returns a thread object from the COM object as IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("7532C721-3BC4-11D6-A9AF-00062999E55F")]
    [ComImport]
    [TypeLibType(4096)]
    public interface ICWProfileHoleFeat
    {
        /// <summary>
        /// GetThread has no DispId, so early-bound calls rely on its vtable slot, the first after
        /// the inherited IDispatch methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetThread();
    }
}
