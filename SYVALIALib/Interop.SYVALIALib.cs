using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// This object is used to read milling pencil operation parameters 
    /// from an existing milling pencil operation.
    /// </summary>
    [ComImport]
    [Guid("734A781C-FC26-45D3-8A3C-74FDFE39F5BC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWAdv3xPencilMillOpClass : ICWAdv3xPencilMillOp, CWAdv3xPencilMillOp
    {
        /// <summary>
        /// Methods are extern InternalCall members, so the runtime routes each call through the COM
        /// interface; the DispId values must stay matched to the type library, since late-bound
        /// callers dispatch by these numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern double GetXYAllowance();

        /// <summary>
        /// Writes the XY allowance back into the host operation; the value is passed through
        /// unchanged, so any range check happens on the host side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetXYAllowance([In] double newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern double GetMachDeviation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetMachDeviation([In] double newVal);

        /// <summary>
        /// Every IGet method returns the host object as a late-bound IDispatch reference typed as
        /// object, so callers must cast it to the matching parameter interface before use; the cast
        /// fails at run time, not at compile time, if the wrong interface is chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetNCParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetLinksParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetEntryRetractParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAdvancedParam1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetRestParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetPencilMillParams();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetPencilMillPatternParams();

        /// <summary>
        /// This getter has no matching setter in this class, unlike the XY allowance and machine
        /// deviation values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern double GetZAllowance();
    }

    /// <summary>This object is used to read milling rghmill operation parameters 
    /// from an existing milling rghmill operation.</summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("859A9F51-DED6-40D5-9E4E-5BC8F5F508F4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CWAdv3xRghMillOpClass : ICWAdv3xRghMillOp, CWAdv3xRghMillOp
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetNCParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAreaClearanceParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetEntryRetractParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetLinksParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetRestParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAdvanceParam2();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetPatternParam();

    }

    /// <summary>This object is used to read stepover operation parameters 
    /// from an existing milling stepover operation.</summary>
    [ComImport]
    [Guid("998BD030-2B52-4BD9-865A-C38F4A332FD2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWAdv3xStepoverOpClass : ICWAdv3xStepoverOp, CWAdv3xStepoverOp
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetNCParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetStepOverLinksParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetStepOverEntryRetractParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetStepOverAdvanceParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAdvancedParam1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetStepOverRestParam();
    }

    /// <summary>This object is used to read Z-level operation parameters from 
    /// the given existing milling Z-level operation.</summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6F3AA6C4-3E8C-4C40-BF5B-C9F02F221ED1")]
    public class CWAdv3xZlevelOpClass : ICWAdv3xZlevelOp, CWAdv3xZlevelOp
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetZLevelParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetNCParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetZlevelLinksParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetZlevelEntryRetractParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAdvanceParam2();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetRestParam();
    }

    /// <summary>
    /// The numeric values are fixed by the type library and are what the host exchanges; keep them
    /// unchanged when adding members, and treat -1 as the unknown case rather than as a valid
    /// method.
    /// </summary>
    [Guid("2F995218-3382-4AE5-B0BA-0A62E1F97DA0")]
    public enum CWAdvancedAutoContainMethodtype_e
    {
        CW_ADVANCEDAUTOCONTAINMETHOD_UNKNOWN = -1,
        CW_ADVANCEDAUTOCONTAINMETHOD_STOCK = 0,
        CW_ADVANCEDAUTOCONTAINMETHOD_BOUNDINGBOX = 1,
        CW_ADVANCEDAUTOCONTAINMETHOD_SILHOUETTE_ALL = 2,
        CW_ADVANCEDAUTOCONTAINMETHOD_SILHOUETTE_OUTER = 3,
        CW_ADVANCEDAUTOCONTAINMETHOD_NONE = 4
    }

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
        /// The region comes back through an out parameter rather than a return value; COM interop
        /// marshals it as an IDispatch reference, so callers must declare an object variable to
        /// receive it.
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

        /// <summary>
        /// Returns a plain integer index rather than an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int GetFeatIndex();

        /// <summary>
        /// All three results arrive through out parameters in one call, each marshalled as
        /// IDispatch; the call fills transform, setup origin and setup vector together, so callers
        /// should read them as a set from the same call.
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
        /// Triggers toolpath generation in the host; call it before GetToolpath when the add-in
        /// needs a toolpath built from the current parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GenerateToolpath();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetToolpath();

        /// <summary>
        /// The toolpath type is returned as a raw integer; this class maps it to no enum.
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

        /// <summary>
        /// The boolean is marshalled by COM interop from the host's return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool GetOriginTypeAsPartSetupForAssembly();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern double GetWpHeightFromTopWorkpiece();

        /// <summary>
        /// Returned as a double in the host's units; no unit conversion is applied on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern double GetDistBetweenPartSetupAndOpSetup();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetThreadToolpathParameter();
    }
}
