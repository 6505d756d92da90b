namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None), global::System.Runtime.InteropServices.Guid("69B30752-9AB4-439F-A628-82AC3712C5EF")]
    public class CWFeedrateRecordClass : ICWFeedrateRecord, CWFeedrateRecord
    {
        /// <summary>
        /// The unit flag is an int, not a bool, so any nonzero value may come back. Its spelling,
        /// bIsMatric, is the type library's; parameter names do not affect COM marshaling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void GetFeedrateParams(out double value, out int bIsMatric);
        
        /// <summary>
        /// The value and its unit flag are set together in one call, so a value is never stored
        /// without its unit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void SetFeedrateParams([global::System.Runtime.InteropServices.In] double idValue, [global::System.Runtime.InteropServices.In] int ibIsMatric);
    }
}
