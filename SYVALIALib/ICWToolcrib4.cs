/*
 * Extends the toolcrib COM interface again. It adds calls that refresh user-defined tool and
 * holder paths, return all tools as one IDispatch object, report whether the crib is an assembly
 * crib, return the crib name as a BSTR, create turning tools from two enum values, and add an
 * existing tool object. The CLR does not inherit base ComImport methods into this interface's
 * vtable. For that reason, all ten ICWToolcrib3 members are copied first with identical ids and
 * signatures, and the new members follow at DispId 11. Every member is InternalCall and is served
 * by the runtime's COM wrapper.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dropping, reordering or changing any of the ten copied members would shift or mismatch the
    /// slots of every member from DispId 11 on.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("13729AC4-1FD1-4A2C-9F6F-D864BDDAF029")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolcrib4 : ICWToolcrib3 {
        
        /// <summary>
        /// Ids 1 to 10 must remain an exact copy of ICWToolcrib3's declarations in order. A change
        /// there has to be mirrored here.
        /// </summary>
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
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NumStations {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTool2([System.Runtime.InteropServices.In()] int iToolType, [System.Runtime.InteropServices.In()] int iTechDBId);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveTool([System.Runtime.InteropServices.In()] int nStationNum);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveActiveToolCrib([System.Runtime.InteropServices.In()] int nMachineType);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveActiveToolCribAs(
            [System.Runtime.InteropServices.In()] int nMachineType, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strToolCribName);
        
        /// <summary>
        /// This is the same twelve-argument filter call as in ICWToolcrib3: seven value arguments
        /// first, then five bools for tool type, diameter, material, holder and protrusion, in that
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetToolListWithFilters(
            [System.Runtime.InteropServices.In()] double idDiaFrom, 
            [System.Runtime.InteropServices.In()] double idDiaTo, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iStrMaterial, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iStrHolderDesignation, 
            [System.Runtime.InteropServices.In()] double idProtrusionFrom, 
            [System.Runtime.InteropServices.In()] double idProtrusionTo, 
            [System.Runtime.InteropServices.In()] int iToolType, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByToolType, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByDia, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByMaterial, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByHolder, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByProtrusion);
        
        /// <summary>
        /// This is the first member new to this interface. The calls at ids 11 and 12 take no
        /// arguments and return nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateUserDefinedToolPath();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateUserDefinedHolderPath();
        
        /// <summary>
        /// All tools come back as one late-bound IDispatch object, which must be cast to the
        /// expected interface before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetAllTools();
        
        /// <summary>
        /// By default, interop marshals this bool return value as a COM VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsAssemblyToolCrib();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetToolCribName();
        
        /// <summary>
        /// Turn tools are selected by two enums, CWTurnToolType_e and CWTurnOperationTypes_e,
        /// instead of the int iToolType that AddNewTool and AddNewTool2 take. The result again
        /// comes back as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTurnTool(
            [System.Runtime.InteropServices.In()] SYVALIALib.CWTurnToolType_e eTooltype, 
            [System.Runtime.InteropServices.In()] SYVALIALib.CWTurnOperationTypes_e iTurnOpernType);
        
        /// <summary>
        /// AddTool takes an existing tool object as IDispatch and returns nothing. The AddNew
        /// calls, by contrast, take type codes and return an IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTool([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
    }
}
