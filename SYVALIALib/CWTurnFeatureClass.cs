/*
 * Exposes a turning feature from COM: its diameters, start and end positions, attribute and
 * operation lookups, and insertion of operations. The lookups fit together by type.
 * IGetAllDefaultOperations lists defaults for an eOpernType, and GetTdbIdForDefaultOperation maps
 * a name for that same type to an int. InsertOperation takes such an int as lDefaultOpernID,
 * together with an operation object to insert after.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWTurnFeatureClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("5f8d00ba-4b59-4b30-b678-568113fa0b58")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnFeatureClass : global::SYVALIALib.ICWTurnFeature, global::SYVALIALib.CWTurnFeature
    {
        /// <summary>
        /// Delivers two doubles per call: one as the return value and one through dMinDia, which
        /// the caller must supply as an out variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetMinMaxDiameter(out double dMinDia);
        /// <summary>
        /// Each call yields three doubles: pPosX and pPosY through out parameters, plus a separate
        /// double as the return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetStartPosition(out double pPosX, out double pPosY);
        /// <summary>
        /// Has the same shape as GetStartPosition, so code reading both ends can treat the two
        /// calls alike.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetEndPosition(out double pPosX, out double pPosY);
        /// <summary>
        /// The name arrives as a BSTR, which the runtime converts into a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetAttributeName();
        /// <summary>
        /// The spindle type is a raw int, and no enum is declared for it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetSpindleType();
        /// <summary>
        /// Returns the feature type as a plain int rather than an enum type, so callers compare raw
        /// numbers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTurnFeatureType();
        /// <summary>
        /// The return is marshaled as a VARIANT (UnmanagedType.Struct). The runtime type of the
        /// managed object therefore depends on what the COM side puts in it, and must be checked
        /// before casting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object IGetAllAttributes();
        /// <summary>
        /// Takes the attribute name as an [In] BSTR string and maps it to an int id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTdbIdForAttribute([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strAttribute);
        /// <summary>
        /// eOpernType is passed in as a plain int. The list comes back as a VARIANT-marshaled
        /// object whose contents must be inspected before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object IGetAllDefaultOperations([global::System.Runtime.InteropServices.In] int eOpernType);
        /// <summary>
        /// Both inputs are [In], and the name is marshaled as BSTR. The result is a plain int with
        /// no separate status value beside it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTdbIdForDefaultOperation([global::System.Runtime.InteropServices.In] int eOpernType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strDefaultOperation);
        /// <summary>
        /// iOperType and lDefaultOpernID are plain ints, and pOperAfter is passed as IDispatch, so
        /// any COM object reference fits its type. The result comes back as an IDispatch object
        /// typed object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object InsertOperation([global::System.Runtime.InteropServices.In] int iOperType, [global::System.Runtime.InteropServices.In] int lDefaultOpernID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pOperAfter);
    }
}
