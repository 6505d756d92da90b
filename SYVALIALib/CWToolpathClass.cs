/*
 * Binds a COM class over a toolpath that keeps records addressed by integer index; every method is
 * extern and forwards to the COM object, with dispatch ids running from 2 to 10. Record objects
 * cross the boundary as IDispatch in both directions, so an object returned by GetRecordAtIndex or
 * CreateRecordOfType has the type that GetIndexOfRecord, InsertRecordAt, RemoveCLRecord and
 * AddRecordAtEnd accept. No index is range-checked on the managed side; any bounds rule lives in
 * the COM object.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWToolpathClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("69265251-35b8-11d6-a9a9-00062999e55f")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWToolpathClass : global::SYVALIALib.ICWToolpath, global::SYVALIALib.CWToolpath
    {
        /// <summary>
        /// The argument order is index first, then value, which is the reverse of InsertRecordAt,
        /// where the record object comes before its index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertFeedrate([global::System.Runtime.InteropServices.In] int index, [global::System.Runtime.InteropServices.In] double dValue);
        /// <summary>
        /// Returns an untyped IDispatch object that callers must cast or late-bind to walk the
        /// records.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetEnumRecords();
        /// <summary>
        /// The index is a plain int passed as is, and the record comes back as an untyped IDispatch
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetRecordAtIndex([global::System.Runtime.InteropServices.In] int iRecordIndex);
        /// <summary>
        /// Takes a record as an IDispatch object and returns its position as an int computed by the
        /// COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetIndexOfRecord([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispCLRecord);
        /// <summary>
        /// The record type is a raw int, not an enum, so the compiler cannot check the value. The
        /// new record comes back as an untyped IDispatch object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object CreateRecordOfType([global::System.Runtime.InteropServices.In] int ilRecordType);
        /// <summary>
        /// The record object comes first and the int index second; both go to the COM object
        /// unchecked.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertRecordAt([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispCLRecord, [global::System.Runtime.InteropServices.In] int ilRecordIndex);
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller has no managed-side result to
        /// confirm what was cleared.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllCLRecords();
        /// <summary>
        /// Removes by record object rather than by index, so pass the same object that
        /// GetRecordAtIndex or GetEnumRecords gave.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCLRecord([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispCLRecord);
        /// <summary>
        /// Appends by record object with no index argument, unlike InsertRecordAt.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddRecordAtEnd([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispCLRecord);
    }
}
