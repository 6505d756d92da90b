/*
 * Declares a COM dual interface that reads and sets a turning machine's tool crib priority flag
 * and selects its active tool crib. The crib is passed as an IDispatch object, and the outcome is
 * reported as an enum value.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FB4CC0D3-2AA4-11D6-A99F-00062999E55F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTurnMachine {
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetToolcribPriority();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetToolcribPriority([System.Runtime.InteropServices.In()] bool bToolcribPriority);
        
        /// <summary>
        /// Outcomes that the COM method reports in CWErrorCodes_e come back as a value and are not
        /// thrown. Only a failing HRESULT becomes a COMException, so callers must check the
        /// returned code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SYVALIALib.CWErrorCodes_e SetActiveToolcrib([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ipToocrib);
    }
}
