namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 marks these as dispatchable, OLE-automation interfaces; calls go through
    /// the vtable in declaration order, so members must not be reordered, inserted or removed here
    /// even though each also carries a DispId.
    /// </summary>
    [ComImport, Guid("75EC4D5A-7C67-400E-B612-82734D04EDB6"), TypeLibType(0x1040)]
    public interface ICWAdv3xFlatAreaOp
    {
        /// <summary>
        /// Member order, not the DispId, fixes the vtable slot for early-bound calls; keep this
        /// sequence matching the type library when regenerating.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetXYAllowance();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void SetXYAllowance([In] double newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        double GetMachDeviation();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMachDeviation([In] double newVal);
        /// <summary>
        /// Returned as IDispatch and surfaced as object, so callers must cast to the specific
        /// parameter interface or use late binding; a failed cast throws InvalidCastException
        /// rather than returning null.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetFlatAreaParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetFlatAreaEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        object IGetLinksParam();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetRestParam();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvanceParam2();
    }

    /// <summary>
    /// Unlike the flat-area, curve-project and pencil-mill interfaces, this one exposes no
    /// allowance or machining-deviation accessors, only parameter objects.
    /// </summary>
    [ComImport, Guid("85566450-14AF-4A29-AB57-861848A3B177"), TypeLibType(0x1040)]
    public interface ICWAdv3xPatternProjectOp
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetPatternProjectFinishParam();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetPatternProjectLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetAdvancedParam1();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        object IGetRestParam();
    }

    /// <summary>
    /// This interface exposes a Z allowance getter but no setter; Z allowance can be read here and
    /// not changed through it.
    /// </summary>
    [ComImport, Guid("0B1B9DED-675B-4511-B9D8-2654246A09E2"), TypeLibType(0x1040)]
    public interface ICWAdv3xCurveProjectOp
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetXYAllowance();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXYAllowance([In] double newVal);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetMachDeviation();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMachDeviation([In] double newVal);
        /// <summary>
        /// No matching SetZAllowance slot follows, so adding one here would shift nothing only if
        /// it is appended after this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        double GetZAllowance();
    }

    /// <summary>
    /// Pencil mill repeats the XY allowance and deviation slots with DispIds 1 to 4 in the same
    /// order as the curve-project and flat-area interfaces, but the interfaces are distinct COM
    /// types and not interchangeable by cast.
    /// </summary>
    [ComImport, Guid("BA15FCBD-1DF6-45AD-BD24-A234E307F655"), TypeLibType(0x1040)]
    public interface ICWAdv3xPencilMillOp
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetXYAllowance();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void SetXYAllowance([In] double newVal);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetMachDeviation();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMachDeviation([In] double newVal);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        object IGetEntryRetractParam();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvancedParam1();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetRestParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        object IGetPencilMillParams();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetPencilMillPatternParams();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetZAllowance();
    }

    /// <summary>
    /// The two roughing interfaces in this file are separate COM types; an object implementing this
    /// one is not thereby known to implement the 3-axis roughing interface below.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("B582EE19-1A43-4834-B9B7-3B2D0D969FB1")]
    public interface ICWAdv3xRghMillOp
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        object IGetNCParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetAreaClearanceParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        object IGetRestParam();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvanceParam2();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        object IGetPatternParam();
    }

    [ComImport, Guid("C31D6101-1CC3-4162-BF0B-0DC7D0FFC158"), TypeLibType(0x1040)]
    public interface ICWAdv3xStepoverOp
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        object IGetStepOverLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetStepOverEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetStepOverAdvanceParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetAdvancedParam1();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        object IGetStepOverRestParam();
    }

    [ComImport, TypeLibType(0x1040), Guid("95915C31-02BB-4EEF-890C-4704E40A734C")]
    public interface ICWAdv3xZlevelOp
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        object IGetZLevelParam();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetZlevelLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        object IGetZlevelEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetAdvanceParam2();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetRestParam();
    }

    /// <summary>
    /// DispIds start at 5 rather than 1, so these are a subset of a larger dispatch interface; the
    /// vtable still follows the order shown, so the declared order must match the type library
    /// exactly.
    /// </summary>
    [ComImport, Guid("69E317D2-34F7-11D6-A9A8-00062999E55F"), TypeLibType(0x1040)]
    public interface ICW3xFinMillOp
    {
        /// <summary>
        /// Both arguments are in/out by reference: the first reports whether the second is a
        /// percentage rather than an absolute distance, so read the flag before interpreting the
        /// value, e.g. true with 40.0 means 40 percent.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetStepOver(ref bool bPercent, ref double pValue);
        /// <summary>
        /// The flag chooses how the value is read; passing false with 40.0 sets an absolute
        /// stepover of 40 units instead of 40 percent.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStepover(bool bPercent, double newVal);
        /// <summary>
        /// Setter precedes the getter here, while the roughing interface declares the getter first;
        /// each interface's own order must be kept, as copying one order to the other would swap
        /// vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void SetMaxStepAmt(bool bPercent, double newVal);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMaxStepAmt(ref bool bPercent, ref double pVal);
    }

    /// <summary>
    /// DispIds 3, 4, 12 and 13 are not contiguous, showing that the dispatch interface holds other
    /// members; the vtable layout still comes from this declaration order.
    /// </summary>
    [ComImport, Guid("69E317D1-34F7-11D6-A9A8-00062999E55F"), TypeLibType(0x1040)]
    public interface ICW3xRghMillOp
    {
        /// <summary>
        /// Same percent-flag convention as the finishing interface: check the flag before using the
        /// value.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetStepOver(ref bool bPercent, ref double pVal);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStepover(bool bPercent, double newVal);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMaxStepAmt(ref bool bPercent, ref double pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void SetMaxStepAmt(bool bPercent, double newVal);
    }

    /// <summary>
    /// Gives access to the data used for one toolpath and a way to regenerate it; several getters
    /// return IDispatch objects whose concrete interfaces must be obtained by cast.
    /// </summary>
    [ComImport, Guid("7176891E-2A82-4261-B0E6-BF62CC1C58C1"), TypeLibType(0x1040)]
    public interface ICWApiToolpathManager
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetNCParameters();
        /// <summary>
        /// The region arrives through an out parameter instead of a return value; the caller
        /// receives a COM reference and owns releasing it when done.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void GetLoRegion([MarshalAs(UnmanagedType.IDispatch)] out object ppLoRegion);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFeatureList();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFeatTpList();
        /// <summary>
        /// Returned as a plain int; its meaning and base are not defined by this declaration.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetFeatIndex();
        /// <summary>
        /// Three objects come back through out parameters in one call, so all three are fetched
        /// together; each is a separate COM reference for the caller to release.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSetupParameters([MarshalAs(UnmanagedType.IDispatch)] out object ppTransform, [MarshalAs(UnmanagedType.IDispatch)] out object ppSetupOrigin, [MarshalAs(UnmanagedType.IDispatch)] out object ppSetupVector);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetToolpathParameters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetToolParameters();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        object GetSkimClearance();
        /// <summary>
        /// Regenerates the toolpath; results fetched earlier from GetToolpath may not reflect this
        /// run, so fetch again after calling it.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GenerateToolpath();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetToolpath();
        /// <summary>
        /// The type is an int code with no enumeration declared here, so compare against values
        /// defined elsewhere.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetToolpathType();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetLeadinParam();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetLeadOutParam();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOriginTypeAsPartSetupForAssembly();
        /// <summary>
        /// DispIds from here on are written in hex; 0x10 is 16 and follows 15 directly, so the
        /// sequence has no gap.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetWpHeightFromTopWorkpiece();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetDistBetweenPartSetupAndOpSetup();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetThreadToolpathParameter();
    }
}
