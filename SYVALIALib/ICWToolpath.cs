/*
 * Declares a COM dual interface through which managed code reads and edits a toolpath held by a
 * COM object, as a collection of record objects addressed by integer index. Records travel in both
 * directions as IDispatch pointers. An object returned by CreateRecordOfType can be handed back to
 * InsertRecordAt or AddRecordAtEnd, and an object returned by GetRecordAtIndex can be passed to
 * GetIndexOfRecord or RemoveCLRecord. The interface holds no state of its own; every call is
 * forwarded to the COM object, which owns the records.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this GUID makes the runtime treat the interface as the COM interface of that
    /// IID. Casting a COM object to it issues QueryInterface and throws InvalidCastException if the
    /// object does not support it. TypeLibType 4160 is FDual plus FDispatchable, so calls bind
    /// through the vtable, and the members must keep this declaration order to match its slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("69265252-35B8-11D6-A9A9-00062999E55F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolpath {
        
        /// <summary>
        /// index and dValue go to the COM object as a 32-bit integer and a double. Any range check
        /// on index happens there, and a failing HRESULT comes back as a COMException rather than a
        /// return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertFeedrate([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] double dValue);
        
        /// <summary>
        /// The result arrives as a late-bound IDispatch object. Casting it to a concrete interface
        /// queries the COM object and fails with InvalidCastException if that interface is not
        /// supported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetEnumRecords();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetRecordAtIndex([System.Runtime.InteropServices.In()] int iRecordIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetIndexOfRecord([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispCLRecord);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateRecordOfType([System.Runtime.InteropServices.In()] int ilRecordType);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertRecordAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispCLRecord, [System.Runtime.InteropServices.In()] int ilRecordIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteAllCLRecords();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveCLRecord([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispCLRecord);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRecordAtEnd([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispCLRecord);
    }
}
