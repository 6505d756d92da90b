/*
 * Declares a COM interface for a milling operation. Its calls read and set feature machining
 * depths, attach a tool, generate and post-process toolpaths, and read or write Z-level settings.
 * Parameter groups, managers and features travel as late-bound IDispatch objects, which callers
 * cast to a concrete interface before use. The interface carries no InterfaceType attribute, so
 * the CLR treats it as dual and calls through the vtable in declaration order. Members must
 * therefore keep this order.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 0x1040 equals 4160, so these are the same TypeLibType flags that the interfaces written in
    /// decimal use.
    /// </summary>
    [Guid("20DEC8D6-8B4F-4876-90CB-F2A8D87A9D78"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillOperation3 : ICWMillOperation2
    {
        /// <summary>
        /// Dispatch ids start at 3 and run without gaps to 0x26 (38), mixing decimal and hex forms:
        /// 0x10 is 16, directly after 15. Late-bound callers bind by these ids, so renumbering
        /// breaks their calls.
        /// </summary>
        [DispId(3)]
        void DeleteAllFeatures();
        /// <summary>
        /// The feature is passed as IDispatch. The depth getter, the depth setter and the override
        /// pair at 0x21 and 0x22 each take the same kind of feature argument.
        /// </summary>
        [DispId(4)]
        double GetMachiningDepth([In, MarshalAs(UnmanagedType.IDispatch)] object pFeat);
        [DispId(5)]
        void SetMachiningDepth([In, MarshalAs(UnmanagedType.IDispatch)] object pFeat, [In] double dMcDepth);
        [DispId(6)]
        void SetMachiningDepthAll([In] double dMcDepth);
        [DispId(7)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [DispId(8)]
        void SetTool([In, MarshalAs(UnmanagedType.IDispatch)] object pDispTool);
        [DispId(9)]
        void GenerateToolpath();
        [DispId(10)]
        void PostProcess([In, MarshalAs(UnmanagedType.BStr)] string strFile);
        [DispId(11)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetOptimParamsInterface();
        /// <summary>
        /// The bool is passed by reference rather than returned, so C# requires the variable to be
        /// assigned before the call. The bottom-Z and minimum-Z getters at 0x12 and 20 use the same
        /// pattern.
        /// </summary>
        [DispId(12)]
        void GetUseSetupDefinitionForTopZ(ref bool bUseSetup);
        [DispId(13)]
        void SetUseSetupDefinitionForTopZ(bool bUseSetup);
        [DispId(14)]
        int GetTypeOfFirstCutZ();
        [DispId(15)]
        void SetTypeOfFirstCutZ([In] int eRetractType);
        [DispId(0x10)]
        double GetStartZ();
        [DispId(0x11)]
        void SetStartZ(double dSpeed);
        [DispId(0x12)]
        void GetUseSetupDefinitionForBottomZ(ref bool bUseSetup);
        [DispId(0x13)]
        void SetUseSetupDefinitionForBottomZ(bool bUseSetup);
        [DispId(20)]
        void GetUseMinimumZ(ref bool bUseSetup);
        [DispId(0x15)]
        void SetUseMinimumZ(bool bUseSetup);
        [DispId(0x16)]
        double GetMinimumZ();
        [DispId(0x17)]
        void SetMinimumZ(double dSpeed);
        /// <summary>
        /// All three results come back as out IDispatch references, and each must be cast to its
        /// own interface before use.
        /// </summary>
        [DispId(0x18)]
        void GetSetupParameters([MarshalAs(UnmanagedType.IDispatch)] out object ppTransform, [MarshalAs(UnmanagedType.IDispatch)] out object ppSetupOrigin, [MarshalAs(UnmanagedType.IDispatch)] out object ppSetupVector);
        [DispId(0x19)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetTpBaseFeature([In, MarshalAs(UnmanagedType.IDispatch)] object pDispMillFeat);
        [DispId(0x1a)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetToolpathParam();
        [DispId(0x1b)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetToolpathManager();
        [DispId(0x1c)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvanceZLevelParam();
        [DispId(0x1d)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvancePatternProjectFinishParam();
        [DispId(30)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvancePatternProjectParam();
        [DispId(0x1f)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvanceStepOverParam();
        [DispId(0x20)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvanceRoughParam();
        [DispId(0x21)]
        void SetOverrideMachiningDepth([In, MarshalAs(UnmanagedType.IDispatch)] object pFeat, [In] bool vbOverride);
        [DispId(0x22)]
        bool GetOverrideMachiningDepth([In, MarshalAs(UnmanagedType.IDispatch)] object pFeat);
        [DispId(0x23)]
        void CombineOperations();
        [DispId(0x24)]
        void SetSTLFileForRestMachining([In, MarshalAs(UnmanagedType.BStr)] string strSTLFilePath);
        /// <summary>
        /// The seven arguments are positional: four bools and two doubles interleaved around an
        /// IDispatch entity. Swapping two arguments of the same type still compiles, so keep their
        /// order exactly.
        /// </summary>
        [DispId(0x25)]
        void SetMirrorToolpath([In] bool bMaintainClimbOrConventional, [In] bool bKeepOriginal, [In, MarshalAs(UnmanagedType.IDispatch)] object iEntity, [In] bool bAssociate, [In] bool bReverse, [In] double dXOffset, [In] double dYOffset);
        [DispId(0x26)]
        void DisableMirrorToolpath();
    }
}
