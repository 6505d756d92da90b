/*
 * Declares the first toolcrib COM interface with callable members. It adds, removes and looks up
 * tools by station number, and reads the station count. Every member carries
 * MethodImplOptions.InternalCall, so the runtime's COM wrapper supplies the implementation and no
 * managed body exists. Tools travel as late-bound IDispatch references in both directions:
 * AddNewTool, AddNewTool2 and GetToolAtStn return the same type that RemoveTool accepts.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The base ICWToolcrib declares nothing, so the dispatch ids here start at 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("86753AB5-0804-4DC8-A298-D11C52A74B0A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolcrib2 : ICWToolcrib {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTool([System.Runtime.InteropServices.In()] int iToolType);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveTool([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pTool);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllTools();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetToolAtStn([System.Runtime.InteropServices.In()] int nStnNo);
        
        /// <summary>
        /// Both the property and its getter carry DispId 5, and they should stay equal if either
        /// changes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NumStations {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AddNewTool2 takes the same iToolType as AddNewTool plus a second int, iTechDBId, and
        /// returns the result as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTool2([System.Runtime.InteropServices.In()] int iToolType, [System.Runtime.InteropServices.In()] int iTechDBId);
    }
}
