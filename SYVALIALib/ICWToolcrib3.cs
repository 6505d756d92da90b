/*
 * Extends the toolcrib COM interface with calls to save a tool at a station, save the active
 * toolcrib under its own name or a new one, and query tools through a filtered list. The CLR does
 * not place a base ComImport interface's methods into a derived interface's vtable, so the six
 * ICWToolcrib2 members are redeclared first, in the same order and with the same ids. The new
 * members then take the following slots. Every member is InternalCall and is served by the COM
 * wrapper.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The redeclared members hide the ICWToolcrib2 ones in C#, so a call through an ICWToolcrib3
    /// reference binds to these declarations and their vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("33A70287-F48E-4DD9-AC49-4E999751D4CA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolcrib3 : ICWToolcrib2 {
        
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
        
        /// <summary>
        /// New members start at DispId 7, directly after the redeclared six. Inserting anything
        /// before them shifts every later vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveTool([System.Runtime.InteropServices.In()] int nStationNum);
        
        /// <summary>
        /// Both save-crib calls take the machine type as a plain int. The As variant adds a name
        /// passed as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveActiveToolCrib([System.Runtime.InteropServices.In()] int nMachineType);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveActiveToolCribAs(
            [System.Runtime.InteropServices.In()] int nMachineType, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strToolCribName);
        
        /// <summary>
        /// This call takes twelve positional arguments. Seven value arguments come first: the
        /// diameter range, material, holder designation, protrusion range and tool type. Five bools
        /// follow, whose names pair with tool type, diameter, material, holder and protrusion in
        /// that order. The bools do not follow the order of the values, so check each position
        /// carefully.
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
    }
}
