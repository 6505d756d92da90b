namespace SYVALIALib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch IDs start at 3 here because IDs 1 and 2 fall to members reached through
    /// ICWMillOperation2; reusing them would route calls to the wrong member.
    /// </summary>
    [Guid("20DEC8D6-8B4F-4876-90CB-F2A8D87A9D78"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillOperation3 : ICWMillOperation2
    {
        /// <summary>
        /// Removes every feature from the operation in one call; any per-feature machining depths
        /// set earlier belong to those features.
        /// </summary>
        [DispId(3)]
        void DeleteAllFeatures();
        [DispId(4)]
        double GetMachiningDepth([In, MarshalAs(UnmanagedType.IDispatch)] object pFeat);
        [DispId(5)]
        void SetMachiningDepth([In, MarshalAs(UnmanagedType.IDispatch)] object pFeat, [In] double dMcDepth);
        /// <summary>
        /// Applies one depth to all features, as opposed to SetMachiningDepth, which targets a
        /// single feature.
        /// </summary>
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
        /// The flag is passed by ref rather than returned, so the caller must supply an initialized
        /// variable that the call overwrites.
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
        /// All three results come back through out parameters as IDispatch objects, so the caller
        /// gets late-bound references and must cast them to the expected interfaces.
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
        /// The X and Y offsets follow five positional flags and an entity, so argument order must
        /// match exactly; every parameter is passed by value.
        /// </summary>
        [DispId(0x25)]
        void SetMirrorToolpath([In] bool bMaintainClimbOrConventional, [In] bool bKeepOriginal, [In, MarshalAs(UnmanagedType.IDispatch)] object iEntity, [In] bool bAssociate, [In] bool bReverse, [In] double dXOffset, [In] double dYOffset);
        [DispId(0x26)]
        void DisableMirrorToolpath();
    }

    /// <summary>
    /// DispIds begin at 7, so the numbering of this interface is fixed by the type library and each
    /// attribute must keep the value it has.
    /// </summary>
    [Guid("22D79BF4-7792-4732-ADE4-DCB78687F043"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillOptimizationParams
    {
        [DispId(7)]
        bool IsLastClosest();
        [DispId(8)]
        int GetCornerType();
        [DispId(9)]
        void SetCornerType([In] int ilCornerType);
        [DispId(10)]
        bool GetReverseDirection();
        [DispId(11)]
        void SetReverseDirection([In] bool ibReverseDir);
        [DispId(12)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetStartPosition();
    }

    /// <summary>
    /// Shares its GUID pattern with ICWMillUDTool, differing only in the first segment, so the two
    /// must not be confused when copying declarations.
    /// </summary>
    [Guid("7532C746-3BC4-11D6-A9AF-00062999E55F"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillTool
    {
        [DispId(9)]
        int GetMillToolOutputType();
        [DispId(10)]
        void SetMillToolOutputType([In] int ilOutputType);
    }

    /// <summary>
    /// Setters take DispIds 1 to 6 and getters follow, so new members must take numbers not already
    /// used in this list.
    /// </summary>
    [Guid("B4B1751E-AF20-491C-B06D-7CCA7242AED2"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillToolHolder
    {
        [DispId(1)]
        void SetHolderTopDia([In] double idHolderTopDia);
        [DispId(2)]
        void SetHolderBottomDia([In] double idHolderBottomDia);
        [DispId(3)]
        void SetHolderOverallLength([In] double idHolderOverallLength);
        [DispId(4)]
        void SetHolderBottomLength([In] double idHolderBottomLength);
        [DispId(5)]
        void SetHolderComment([In, MarshalAs(UnmanagedType.BStr)] string iBstrUserDefinedName);
        [DispId(6)]
        void SetProtrusion([In] double idProtrusion);
        [DispId(7)]
        int GetHolderId();
        [DispId(8)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderNumber();
        [DispId(9)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderShape();
        [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderType();
        [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderSpec();
        [DispId(12)]
        double GetHolderTopDia();
        [DispId(13)]
        double GetHolderBottomDia();
        [DispId(14)]
        double GetHolderOverallLength();
        [DispId(15)]
        double GetHolderBottomLength();
        [DispId(0x10)]
        double GetProtrusion();
        [DispId(0x11)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetHolderComment();
        [DispId(0x12)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [DispId(0x13)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHolderProfile();
        [DispId(20)]
        void CreateSTL([In, MarshalAs(UnmanagedType.BStr)] string iSTLFilePath);
        [DispId(0x15)]
        void SetHolderShape([In, MarshalAs(UnmanagedType.BStr)] string iBstrHolderShape);
        [DispId(0x16)]
        void SetFilePathForUserDefinedHolder([In, MarshalAs(UnmanagedType.BStr)] string iBstrFilePathForUserDefinedHolder);
        /// <summary>
        /// The bAddNew flag is passed by value to choose how the holder is written into the
        /// library.
        /// </summary>
        [DispId(0x17)]
        void WriteInLibrary([In] bool bAddNew);
    }

    [Guid("5FCFD3BD-F8EC-4E8B-B2F5-B3FC7FFA8344"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillTpFeatureParam
    {
        /// <summary>
        /// The two counts arrive together with the two point lists in one call, and each count
        /// describes the list it is paired with.
        /// </summary>
        [DispId(1)]
        void GetMillTpFeatureParams(out int oNumOfStartPoints, out int oNumOfRetractPoints, [Out, MarshalAs(UnmanagedType.IDispatch)] out object oStartPointList, [Out, MarshalAs(UnmanagedType.IDispatch)] out object oRetractPointList);
        [DispId(2)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSegStartList();
    }

    [Guid("3F24B9ED-D7EC-4257-A57F-360C5E59EC8C"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillTurnMachine
    {
        [DispId(2)]
        bool GetToolcribPriority();
        [DispId(3)]
        void SetToolcribPriority([In] bool bToolcribPriority);
        /// <summary>
        /// Failure is reported through the returned CWErrorCodes_e value rather than a thrown
        /// exception, so callers must check the result.
        /// </summary>
        [DispId(4)]
        CWErrorCodes_e SetActiveToolcrib([In, MarshalAs(UnmanagedType.IDispatch)] object ipToocrib);
    }

    [Guid("7532C754-3BC4-11D6-A9AF-00062999E55F"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillUDTool
    {
        /// <summary>
        /// The name is returned through a ref BStr marked In, so the caller passes a string in and
        /// reads the updated value back from the same variable.
        /// </summary>
        [DispId(8)]
        void GetToolName([In, MarshalAs(UnmanagedType.BStr)] ref string strToolName);
        [DispId(9)]
        void SetToolName([In, MarshalAs(UnmanagedType.BStr)] string strToolName);
    }

    [Guid("C39E5BE7-A82A-4B02-B4DF-A23AD6C9162A"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillWorkpiece
    {
        /// <summary>
        /// The nine outputs are ordered as positive X, Y, Z offsets, then negative X, Y, Z offsets,
        /// then the uniform flags for X, Y and Z; SetOffset and the bounding-box methods use the
        /// same order.
        /// </summary>
        [DispId(1)]
        void GetOffset(out double odPositiveXOffSet, out double odPositiveYOffSet, out double odPositiveZOffSet, out double odNegativeXOffSet, out double odNegativeYOffSet, out double odNegativeZOffSet, out bool obIsXUniform, out bool obIsYUniform, out bool obIsZUniform);
        [DispId(2)]
        void SetOffset([In] double idPositiveXOffSet, [In] double idPositiveYOffSet, [In] double idPositiveZOffSet, [In] double idNegativeXOffSet, [In] double idNegativeYOffSet, [In] double idNegativeZOffSet, [In] bool ibIsXUniform, [In] bool ibIsYUniform, [In] bool ibIsZUniform);
        [DispId(3)]
        CWMillWorkpieceType_e GetMillWorkpieceType();
        /// <summary>
        /// Parameter order matches SetOffset, so a tuple read with GetWorkpieceBoundingBoxParams
        /// can be passed straight back in.
        /// </summary>
        [DispId(4)]
        bool DefineWorkpieceAsBoundingBox([In] double idPositiveXOffSet, [In] double idPositiveYOffSet, [In] double idPositiveZOffSet, [In] double idNegativeXOffSet, [In] double idNegativeYOffSet, [In] double idNegativeZOffSet, [In] bool ibIsXUniform, [In] bool ibIsYUniform, [In] bool ibIsZUniform);
        [DispId(5)]
        bool GetWorkpieceBoundingBoxParams(out double odPositiveXOffSet, out double odPositiveYOffSet, out double odPositiveZOffSet, out double odNegativeXOffSet, out double odNegativeYOffSet, out double odNegativeZOffSet, out bool obIsXUniform, out bool obIsYUniform, out bool obIsZUniform);
        /// <summary>
        /// The boolean result reports whether the workpiece was defined; the sketch is named by
        /// string, so a misspelled name is only seen through this result.
        /// </summary>
        [DispId(6)]
        bool DefineWorkpieceFromSWSketch([In, MarshalAs(UnmanagedType.BStr)] string strSketchName, [In] double dDepth, [In] bool var_bReverseDirection);
        [DispId(7)]
        bool GetWorkpieceFromSWSketchParams([MarshalAs(UnmanagedType.BStr)] out string strSketchName, out double dDepth, out bool var_bReverseDirection);
        /// <summary>
        /// The length units are passed explicitly alongside the STL path, and the coordinate system
        /// is selected by name.
        /// </summary>
        [DispId(8)]
        bool DefineWorkpieceFromSTL([In, MarshalAs(UnmanagedType.BStr)] string strSTLFilePath, [In] CWLengthUnits_e lengthUnitsType, [In, MarshalAs(UnmanagedType.BStr)] string strSWCoordinateSystemName);
        [DispId(9)]
        bool GetWorkpieceFromSTLParam([MarshalAs(UnmanagedType.BStr)] out string strSTLFilePath, out CWLengthUnits_e lengthUnitsType, [MarshalAs(UnmanagedType.BStr)] out string strSWCoordinateSystemName);
        /// <summary>
        /// Outputs are all three minimums followed by all three maximums, not interleaved per axis.
        /// </summary>
        [DispId(10)]
        bool GetBoundingBoxSize(out double dXMin, out double dYMin, out double dZMin, out double dXMax, out double dYMax, out double dZMax);
        [DispId(11)]
        bool DefineWorkpieceFromPart([In, MarshalAs(UnmanagedType.BStr)] string strPartFileName, [In] CWLengthUnits_e lengthUnitsType, [In, MarshalAs(UnmanagedType.BStr)] string strSWCoordinateSystemName);
    }
}
