/*
 * Wraps the toolpath manager COM object; its extern members are bound by DispId and forwarded to
 * native code. Most getters return a parameter group as a late-bound IDispatch object, which the
 * caller casts to the expected interface. A few return plain ints, bools or doubles, and two hand
 * back objects through out parameters instead. A failed HRESULT from any call is raised as a
 * COMException rather than returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// This object is used to read operation parameters from the 
    /// toolpath manager in SYVALIA.
    /// </summary>
    [ComImport]
    [Guid("EAC34A70-4607-47E0-B779-08470EB92782")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWApiToolpathManagerClass : ICWApiToolpathManager, CWApiToolpathManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetNCParameters();

        /// <summary>
        /// Gives its result through an out parameter instead of the return value; the marshaler
        /// wraps the IDispatch pointer it receives in a managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void GetLoRegion([MarshalAs(UnmanagedType.IDispatch)] out object ppLoRegion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFeatureList();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFeatTpList();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int GetFeatIndex();

        /// <summary>
        /// Fills three separate IDispatch objects in one call, in the order transform, origin,
        /// vector, so the caller must supply all three out variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void GetSetupParameters([MarshalAs(UnmanagedType.IDispatch)] out object ppTransform, [MarshalAs(UnmanagedType.IDispatch)] out object ppSetupOrigin, [MarshalAs(UnmanagedType.IDispatch)] out object ppSetupVector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetToolpathParameters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetToolParameters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetSkimClearance();

        /// <summary>
        /// Takes no input and returns nothing, so a COMException raised from the HRESULT is the
        /// only sign that the call failed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GenerateToolpath();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetToolpath();

        /// <summary>
        /// Returns the type as a raw int rather than one of this library's enums.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int GetToolpathType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetLeadinParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetLeadOutParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool GetOriginTypeAsPartSetupForAssembly();

        /// <summary>
        /// This getter and the next both return bare doubles, and neither value carries a unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern double GetWpHeightFromTopWorkpiece();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern double GetDistBetweenPartSetupAndOpSetup();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetThreadToolpathParameter();
    }
}
