namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    /// <summary>
    /// TypeLibType 4160 is FDual | FDispatchable (0x1000 | 0x40): callers may bind through the
    /// vtable or through IDispatch, so member order here must match the type library's vtable order
    /// and each DispId must match its dispatch id.
    /// </summary>
    [TypeLibType(4160), Guid("FB4CC0E4-2AA4-11D6-A99F-00062999E55F"), ComImport]
    public interface ICWTurnOpSetup
    {
        [DispId(1)]
        void GenerateToolpath();

        [DispId(2)]
        void PostProcess([In, MarshalAs(UnmanagedType.BStr)] string strFile);

        /// <summary>
        /// All three offsets are out parameters that the server fills in a single call.
        /// </summary>
        [DispId(3)]
        void GetReferencePosition(out double pXOffset, out double pYOffset, out double pZOffset);

        /// <summary>
        /// The result comes back as a VARIANT (UnmanagedType.Struct), so the managed type depends
        /// on what the server puts in it and has to be checked or cast by the caller.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IGetAllDefaultOperations([In] int eOpernType);

        [DispId(9)]
        int GetTdbIdForDefaultOperation([In] int eOpernType, [In, MarshalAs(UnmanagedType.BStr)] string strDefaultOperation);

        /// <summary>
        /// Both object parameters travel as IDispatch, so any argument passed must be a COM object
        /// that exposes IDispatch. The returned operation is also IDispatch and has to be cast to
        /// the interface the caller expects.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InsertOperation([In] int eOpernType, [In] int lDefaultOpernID, [In, MarshalAs(UnmanagedType.IDispatch)] object pDispOpernAfter, [In, MarshalAs(UnmanagedType.IDispatch)] object pDispTurnFeature, [In] bool ibAddToEndOfSetup);
    }

    /// <summary>
    /// DispIds start at 1 and skip 3, so the ids do not follow member position. Adding or
    /// reordering members here would break vtable binding.
    /// </summary>
    [TypeLibType(4160), Guid("4EDDCA75-325A-11D6-A9A7-00062999E55F"), ComImport]
    public interface ICWTurnOperation
    {
        [DispId(1)]
        void GenerateToolpath();

        [DispId(2)]
        void PostProcess([In, MarshalAs(UnmanagedType.BStr)] string strFile);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetTurnNCParam();

        [DispId(5)]
        void SetOverrideFeatureExtents([In] bool ibOverrideFeatExtents);

        [DispId(6)]
        bool GetOverrideFeatureExtents();

        /// <summary>
        /// Start and end extents are set together in one call. The two ibApply flags are only on
        /// the setter; the getter returns the types and reverse flags alone.
        /// </summary>
        [DispId(7)]
        void SetOverrideFeatureExtentsTypes([In] CWTurnExtendType_e ieStartExtendtype, [In] bool ibStartExtendReverse, [In] bool ibApplyStartExtendToFeat, [In] CWTurnExtendType_e ieEndExtendtype, [In] bool ibEndExtendReverse, [In] bool ibApplyEndExtendToFeat);

        [DispId(8)]
        void GetOverrideFeatureExtentsTypes(out CWTurnExtendType_e oeStartExtendtype, out bool obStartExtendReverse, out CWTurnExtendType_e oeEndExtendtype, out bool obEndExtendReverse);

        [DispId(9)]
        void SetCannedCycleOutput([In] bool ibEnable);

        [DispId(10)]
        bool GetCannedCycleOutput();

        /// <summary>
        /// The method and the X and Z coordinates are set as one unit and read back the same way by
        /// DispId 12.
        /// </summary>
        [DispId(11)]
        void SetCannedCycleStartPoint([In] CWTurnCannedCycleMethod_e ieType, [In] double idX, [In] double idZ);

        [DispId(12)]
        void GetCannedCycleStartPoint(out CWTurnCannedCycleMethod_e peType, out double pdX, out double pdZ);

        [DispId(13)]
        void SetArcFit([In] bool ibEnable);

        [DispId(14)]
        bool GetArcFit();
    }

    /// <summary>
    /// Each parameter is a separate Get/Set pair with its own DispId. The actual pitch and the
    /// multi-start test have getters only.
    /// </summary>
    [TypeLibType(4160), Guid("8C09E0D0-1031-44C4-BFDE-FC1FF17ED84A"), ComImport]
    public interface ICWTurnThreadOp
    {
        [DispId(1)]
        double GetPitchValue();

        [DispId(2)]
        void SetPitchValue(double dpitch);

        [DispId(3)]
        double GetDepthPerCutValue();

        [DispId(4)]
        void SetDepthPerCutValue(double dDepthPerCut);

        [DispId(5)]
        double GetLastDepthPerCutValue();

        [DispId(6)]
        void SetLastDepthPerCutValue(double dLastDepthPerCut);

        [DispId(7)]
        double GetStartLengthValue();

        [DispId(8)]
        void SetStartLengthValue(double dStartLength);

        [DispId(9)]
        double GetEndLengthValue();

        [DispId(10)]
        void SetEndLengthValue(double dEndLength);

        /// <summary>
        /// The count comes back as an int even though the setter's parameter is named with a d
        /// prefix.
        /// </summary>
        [DispId(11)]
        int GetNumFinalPassValue();

        [DispId(12)]
        void SetNumFinalPassValue(int dNumFinalPass);

        [DispId(13)]
        double GetEntryAngleValue();

        [DispId(14)]
        void SetEntryAngleValue(double dEntryAngle);

        [DispId(15)]
        double GetWithdrawAngleValue();

        [DispId(16)]
        void SetWithdrawAngleValue(double dWithdrawAngle);

        [DispId(17)]
        int GetNumStartThreadsValue();

        [DispId(18)]
        void SetNumStartThreadsValue(int dNumStartThreads);

        [DispId(19)]
        double GetActualPitchValue();

        [DispId(20)]
        bool IsMultiStartThread();
    }

    /// <summary>
    /// DispId 3 is not declared, so there is a gap between DispId 2 and DispId 4 in the ids.
    /// </summary>
    [TypeLibType(4160), Guid("C1742CB3-FAC3-4613-9967-C9E9C871E299"), ComImport]
    public interface ICWTurnTool
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetTurnToolHolder();

        [DispId(2)]
        double GetTurnInsertThickness();

        [DispId(4)]
        void SetUDInsertFilePath([In, MarshalAs(UnmanagedType.BStr)] string iBstrUDInsertFilePath);

        [DispId(5)]
        void SetTurnHolderSTLFile([In, MarshalAs(UnmanagedType.BStr)] string iBstrHolderShape);

        [DispId(6)]
        void SetTurnHolderSTLFileUnit([In] int lVal);
    }

    [TypeLibType(4160), Guid("47334698-4948-457C-A580-B5E12E33ED9A"), ComImport]
    public interface ICWTurnToolHolder
    {
        /// <summary>
        /// The holder profile is read relative to the turn operation passed in, so the same holder
        /// can return a different profile for each operation.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHolderProfile([In, MarshalAs(UnmanagedType.IDispatch)] object pTurnOperation);

        [DispId(2)]
        double GetHolderThickness();

        [DispId(3)]
        CWTurnHolderTypes GetHolderType();

        [DispId(4)]
        int GetHolderId();

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHolderProfileInDownLeftOrientation([In, MarshalAs(UnmanagedType.IDispatch)] object pTurnOperation);

        [DispId(6)]
        CWTurnToolOrientation_e GetToolOrientation();

        [DispId(7)]
        CWTurnToolOrientation_e GetToolOrientationForOperation([In, MarshalAs(UnmanagedType.IDispatch)] object pTurnOperation);

        [DispId(8)]
        void CreateSTL([In, MarshalAs(UnmanagedType.BStr)] string iSTLFilePath);

        [DispId(9)]
        int GetHolderEdge();

        [DispId(10)]
        void SetHolderEdge([In] int nHolderEdge);
    }

    [TypeLibType(4160), Guid("BC1C864D-A0FE-4FEC-A008-99CB97EC993D"), ComImport]
    public interface ICWTurnWorkpiece
    {
        /// <summary>
        /// The five out values line up with the five inputs of DefineTurnWorkpieceAsBarStock2 and
        /// can be used to read back what that call stored.
        /// </summary>
        [DispId(1)]
        void GetBarStockParameters(out double startZ, out double length, out double odOff, out double idOff, out CWTurnWpAttribute eCWTurnWpAttribute);

        [DispId(2)]
        bool DefineWorkpieceFromSWSketch([In, MarshalAs(UnmanagedType.BStr)] string strSketchName);

        /// <summary>
        /// The bool return and the out sketch name are separate results, so check the return before
        /// using the name.
        /// </summary>
        [DispId(3)]
        bool GetWorkpieceFromSWSketchParams([MarshalAs(UnmanagedType.BStr)] out string strSketchName);

        [DispId(4)]
        bool DefineWorkpieceFromSTL([In, MarshalAs(UnmanagedType.BStr)] string strSTLFilePath, [In] CWLengthUnits_e lengthUnitsType, [In, MarshalAs(UnmanagedType.BStr)] string strSWCoordinateSystemName);

        [DispId(5)]
        bool GetWorkpieceFromSTLParam([MarshalAs(UnmanagedType.BStr)] out string strSTLFilePath, out CWLengthUnits_e lengthUnitsType, [MarshalAs(UnmanagedType.BStr)] out string strSWCoordinateSystemName);

        [DispId(6)]
        CWTurnWorkpieceType_e GetTurnWorkpieceType();

        [DispId(7)]
        bool DefineTurnWorkpieceAsBarStock([In] double dStartZ, [In] double dLength, [In] double dODOffset, [In] double dIDOffset);

        [DispId(8)]
        CWTurnWpAttribute GetAttribute();

        /// <summary>
        /// This version takes the attribute as an extra argument and reports status through
        /// CWErrorCodes_e. The earlier DispId 7 form returns only a bool.
        /// </summary>
        [DispId(9)]
        CWErrorCodes_e DefineTurnWorkpieceAsBarStock2([In] double dStartZ, [In] double dLength, [In] double dODOffset, [In] double dIDOffset, [In] CWTurnWpAttribute eCWTurnWpAttribute);
    }

    [TypeLibType(4160), Guid("CE3C70F4-D7B1-4201-91C8-47FCCA05A8D3"), ComImport]
    public interface ICWUnitRecord
    {
        /// <summary>
        /// The unit settings move as one BSTR in both directions; SetUnitParams takes the same
        /// single-string form that this returns.
        /// </summary>
        [DispId(1)]
        void GetUnitParams([MarshalAs(UnmanagedType.BStr)] out string pUnitStr);

        [DispId(2)]
        void SetUnitParams([In, MarshalAs(UnmanagedType.BStr)] string pUnitStr);
    }

    /// <summary>
    /// ICWUnitVector and ICWVector declare identical members but have distinct GUIDs, so a vector
    /// object cannot be cast across the two interfaces unless the server implements both.
    /// </summary>
    [TypeLibType(4160), Guid("51E2211D-ED7A-4EE4-942F-2850614BA0F3"), ComImport]
    public interface ICWUnitVector
    {
        [DispId(1)]
        void GetCoordinates(out double pPosX, out double pPosY, out double pPosZ);

        [DispId(2)]
        void SetCoordinates([In] double idPosX, [In] double idPosY, [In] double idPosZ);

        /// <summary>
        /// The transform argument and the result are both IDispatch, so the result is a separate
        /// object and is not the vector this is called on.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MultiplyTransform([In, MarshalAs(UnmanagedType.IDispatch)] object pDispTransf);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Cross([In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);

        [DispId(5)]
        double Dot([In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);
    }

    [TypeLibType(4160), Guid("7ECF7B73-C8B6-462B-9123-3C52206B502D"), ComImport]
    public interface ICWVector
    {
        [DispId(1)]
        void GetCoordinates(out double pPosX, out double pPosY, out double pPosZ);

        [DispId(2)]
        void SetCoordinates([In] double idPosX, [In] double idPosY, [In] double idPosZ);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MultiplyTransform([In, MarshalAs(UnmanagedType.IDispatch)] object pDispTransf);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Cross([In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);

        [DispId(5)]
        double Dot([In, MarshalAs(UnmanagedType.IDispatch)] object pDispVec);
    }

    [TypeLibType(4160), Guid("682686E1-3685-11D6-A9AA-00062999E55F"), ComImport]
    public interface ICWVolumeFeature
    {
        /// <summary>
        /// Like the other Struct returns in this file, the attribute list arrives as a VARIANT
        /// whose contents are set by the server.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IGetAllAttributes();

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IGetActiveAttribute();

        [DispId(3)]
        void ISetActiveAttribute([In, MarshalAs(UnmanagedType.BStr)] string pActiveAttribute);

        [DispId(4)]
        int GetTdbIdForAttribute([In, MarshalAs(UnmanagedType.BStr)] string strAttribute);
    }

    [TypeLibType(4160), Guid("E27FBBAA-2D77-4904-B270-B38D17E8E799"), ComImport]
    public interface ICWWireEDMFeature
    {
        [DispId(1)]
        CWWireEDMFeatType_e GetWireEDMFeatureType();

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IGetAllDefaultOperations([In] int eOpernType);

        [DispId(3)]
        int GetTdbIdForDefaultOperation([In] int eOpernType, [In, MarshalAs(UnmanagedType.BStr)] string strDefaultOperation);

        /// <summary>
        /// Unlike ICWTurnOpSetup.InsertOperation, this takes no operation type and no feature
        /// argument, only the default operation id and the operation to insert after.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InsertOperation([In] int lDefaultOpernID, [In, MarshalAs(UnmanagedType.IDispatch)] object pOperAfter);
    }
}
