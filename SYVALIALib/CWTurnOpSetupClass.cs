/*
 * Exposes a turning setup through COM. It covers toolpath generation, post-processing to a named
 * file, a reference position read, and default-operation lookup and insertion. Lookup and
 * insertion follow the same int-based pattern as CWTurnFeatureClass: eOpernType picks the list, a
 * name maps to an int id, and InsertOperation takes that id.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWTurnOpSetupClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("fb4cc0e8-2aa4-11d6-a99f-00062999e55f")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnOpSetupClass : global::SYVALIALib.ICWTurnOpSetup, global::SYVALIALib.CWTurnOpSetup
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so a failing HRESULT surfaces only as an
        /// exception from the COM call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenerateToolpath();
        /// <summary>
        /// strFile is marshaled as an [In] BSTR, so the path is only passed to the COM object and
        /// not written back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PostProcess([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strFile);
        /// <summary>
        /// Returns the X, Y and Z offsets together as three out doubles, in that order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetReferencePosition(out double pXOffset, out double pYOffset, out double pZOffset);
        /// <summary>
        /// The list comes back as a VARIANT-marshaled object whose runtime type must be checked
        /// before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object IGetAllDefaultOperations([global::System.Runtime.InteropServices.In] int eOpernType);
        /// <summary>
        /// Maps a default-operation name for the given eOpernType to the int id that
        /// InsertOperation takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTdbIdForDefaultOperation([global::System.Runtime.InteropServices.In] int eOpernType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strDefaultOperation);
        /// <summary>
        /// Compared with CWTurnFeatureClass.InsertOperation, this adds pDispTurnFeature, passed as
        /// IDispatch, and the ibAddToEndOfSetup bool. Both object arguments are [In], and the
        /// result comes back as an IDispatch object typed object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object InsertOperation([global::System.Runtime.InteropServices.In] int eOpernType, [global::System.Runtime.InteropServices.In] int lDefaultOpernID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispOpernAfter, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispTurnFeature, [global::System.Runtime.InteropServices.In] bool ibAddToEndOfSetup);
    }
}
