/*
 * Exposes a turning machine's tool-crib settings through COM. It offers a priority flag with a
 * getter and setter, and a call that makes a given tool crib active and reports a CWErrorCodes_e
 * result.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWTurnMachineClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("fb4cc0d7-2aa4-11d6-a99f-00062999e55f")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnMachineClass : global::SYVALIALib.ICWTurnMachine, global::SYVALIALib.CWTurnMachine
    {
        /// <summary>
        /// Reads the flag as a managed bool, which the runtime converts from the COM
        /// representation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetToolcribPriority();
        /// <summary>
        /// Writes the same flag that GetToolcribPriority reads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetToolcribPriority([global::System.Runtime.InteropServices.In] bool bToolcribPriority);
        /// <summary>
        /// Unlike the setter above, this returns a CWErrorCodes_e value, so callers can check it
        /// instead of assuming success. ipToocrib crosses the boundary as IDispatch.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::SYVALIALib.CWErrorCodes_e SetActiveToolcrib([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object ipToocrib);
    }
}
