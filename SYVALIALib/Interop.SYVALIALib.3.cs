namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the COM class id. With ComImport, `new CWMillTurnMachineClass()` asks COM to
    /// create the object with this id, so changing it binds to a different class or fails to
    /// create.
    /// </summary>
    [Guid("D24787BF-014B-4492-B055-61BB091e4efb")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMillTurnMachineClass : ICWMillTurnMachine, CWMillTurnMachine
    {
        
        /// <summary>
        /// InternalCall extern members have no managed body; the runtime forwards each call to the
        /// COM object. The DispId must match the number the server assigns to this method, or
        /// late-bound callers reach a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool GetToolcribPriority();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SetToolcribPriority([System.Runtime.InteropServices.In()] bool bToolcribPriority);
        
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so the object passed must expose
        /// IDispatch. The outcome comes back as an error code rather than an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern SYVALIALib.CWErrorCodes_e SetActiveToolcrib([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ipToocrib);
    }
    
    /// <summary>
    /// ClassInterfaceType.None means this class exposes no generated class interface of its own.
    /// Callers reach the members through ICWMillUDTool, so member order and DispIds must stay in
    /// line with that interface.
    /// </summary>
    [Guid("7532C770-3BC4-11d6-A9AF-00062999E55F")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMillUDToolClass : ICWMillUDTool, CWMillUDTool
    {
        
        /// <summary>
        /// The name is a ref BSTR, so the string passed in is also sent to the server, and the
        /// server may write the tool name back into the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void GetToolName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strToolName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void SetToolName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strToolName);
    }
    
    [Guid("FBD9C13A-8370-407b-A053-58422E474C06")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMillWorkpieceClass : ICWMillWorkpiece, CWMillWorkpiece
    {
        
        /// <summary>
        /// The six offsets come back in the order +X, +Y, +Z, then -X, -Y, -Z, followed by the
        /// three per-axis uniform flags. SetOffset and the bounding box methods use the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void GetOffset(out double odPositiveXOffSet, out double odPositiveYOffSet, out double odPositiveZOffSet, out double odNegativeXOffSet, out double odNegativeYOffSet, out double odNegativeZOffSet, out bool obIsXUniform, out bool obIsYUniform, out bool obIsZUniform);
        
        /// <summary>
        /// The argument order must match GetOffset exactly. Swapping a positive and a negative
        /// offset still compiles, because every one of them is a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetOffset([System.Runtime.InteropServices.In()] double idPositiveXOffSet, [System.Runtime.InteropServices.In()] double idPositiveYOffSet, [System.Runtime.InteropServices.In()] double idPositiveZOffSet, [System.Runtime.InteropServices.In()] double idNegativeXOffSet, [System.Runtime.InteropServices.In()] double idNegativeYOffSet, [System.Runtime.InteropServices.In()] double idNegativeZOffSet, [System.Runtime.InteropServices.In()] bool ibIsXUniform, [System.Runtime.InteropServices.In()] bool ibIsYUniform, [System.Runtime.InteropServices.In()] bool ibIsZUniform);
        
        /// <summary>
        /// The result maps onto CWMillWorkpieceType_e, which tells which Define/Get pair describes
        /// the current stock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern SYVALIALib.CWMillWorkpieceType_e GetMillWorkpieceType();
        
        /// <summary>
        /// This method reports success as a bool instead of throwing, so callers must check the
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern bool DefineWorkpieceAsBoundingBox([System.Runtime.InteropServices.In()] double idPositiveXOffSet, [System.Runtime.InteropServices.In()] double idPositiveYOffSet, [System.Runtime.InteropServices.In()] double idPositiveZOffSet, [System.Runtime.InteropServices.In()] double idNegativeXOffSet, [System.Runtime.InteropServices.In()] double idNegativeYOffSet, [System.Runtime.InteropServices.In()] double idNegativeZOffSet, [System.Runtime.InteropServices.In()] bool ibIsXUniform, [System.Runtime.InteropServices.In()] bool ibIsYUniform, [System.Runtime.InteropServices.In()] bool ibIsZUniform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool GetWorkpieceBoundingBoxParams(out double odPositiveXOffSet, out double odPositiveYOffSet, out double odPositiveZOffSet, out double odNegativeXOffSet, out double odNegativeYOffSet, out double odNegativeZOffSet, out bool obIsXUniform, out bool obIsYUniform, out bool obIsZUniform);
        
        /// <summary>
        /// Depth is measured from the named sketch. var_bReverseDirection flips the direction of
        /// the extrusion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool DefineWorkpieceFromSWSketch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSketchName, [System.Runtime.InteropServices.In()] double dDepth, [System.Runtime.InteropServices.In()] bool var_bReverseDirection);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool GetWorkpieceFromSWSketchParams([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSketchName, out double dDepth, out bool var_bReverseDirection);
        
        /// <summary>
        /// lengthUnitsType sets how the STL coordinates are read. The coordinate system is passed
        /// by name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool DefineWorkpieceFromSTL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSTLFilePath, [System.Runtime.InteropServices.In()] SYVALIALib.CWLengthUnits_e lengthUnitsType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSWCoordinateSystemName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool GetWorkpieceFromSTLParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSTLFilePath, out SYVALIALib.CWLengthUnits_e lengthUnitsType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSWCoordinateSystemName);
        
        /// <summary>
        /// The order here is all minimums (X, Y, Z) and then all maximums.
        /// CWMultiSurfaceFeatClass.GetBoundingBox instead pairs min and max per axis, so the two
        /// cannot share argument lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool GetBoundingBoxSize(out double dXMin, out double dYMin, out double dZMin, out double dXMax, out double dYMax, out double dZMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern bool DefineWorkpieceFromPart([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPartFileName, [System.Runtime.InteropServices.In()] SYVALIALib.CWLengthUnits_e lengthUnitsType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSWCoordinateSystemName);
    }
    
    /// <summary>
    /// These values cross the COM boundary as plain integers. Renumbering them would misread what
    /// the server returns.
    /// </summary>
    [Guid("937c312f-9482-4c68-80ee-8c80df5adbba")]
    public enum CWMillWorkpieceType_e
    {
        
        /// <summary>
        /// NONE is 0, the default of the enum, meaning no stock has been defined.
        /// </summary>
        CW_MILL_WORKPIECE_TYPE_NONE = 0,
        
        CW_MILL_WORKPIECE_TYPE_BOUNDING_BOX = 1,
        
        CW_MILL_WORKPIECE_TYPE_SKETCH = 2,
        
        CW_MILL_WORKPIECE_TYPE_PART = 3,
        
        CW_MILL_WORKPIECE_TYPE_STL = 4,
    }
    
    [Guid("F48A88E8-230F-4742-950C-82F703E62B28")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMovarcRecordClass : ICWMovarcRecord, CWMovarcRecord
    {
        
        /// <summary>
        /// The point comes back as an IDispatch object typed as object. Callers cast it to the
        /// interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetCenterPoint();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetArcVector();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern double GetRadius();
        
        /// <summary>
        /// This returns the same three values as GetCenterPoint, GetArcVector and GetRadius, in one
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void GetMovarcRecordParams([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCenterPt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppArcVector, out double odRadius);
        
        /// <summary>
        /// The center and vector must be IDispatch objects. The radius is passed unchanged as a
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void SetMovarcRecordParams([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iCenterPt, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iArcVector, [System.Runtime.InteropServices.In()] double iRadius);
    }
    
    [Guid("632B18FC-64A6-41D0-8EE5-3DC0B971C8C2")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMultiAxisMillOpClass : ICWMultiAxisMillOp, CWMultiAxisMillOp
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern double GetXYAllowance();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetXYAllowance([System.Runtime.InteropServices.In()] double newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern double GetMachDeviation();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SetMachDeviation([System.Runtime.InteropServices.In()] double newVal);
        
        /// <summary>
        /// All five arguments are ref, so the caller's variables must be initialized before the
        /// call. The server overwrites them with the current clearance settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void GetEntryRetractClearanceParams(ref SYVALIALib.CW_MULTIAXIS_CLEARANCE_TYPE_e lClearanceType, ref double dClearanceRadius, ref double dClearanceHeightX, ref double dClearanceHeightY, ref double dClearanceHeightZ);
    }
    
    /// <summary>
    /// ComConversionLoss marks that some type information could not be carried into this managed
    /// signature. The IntPtr face arguments below are where raw pointers appear.
    /// </summary>
    [Guid("B18F74D5-3CCE-11d6-A9B1-00062999E55F")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss()]
    public class CWMultiStepFeatureClass : ICWMultiStepFeature, CWMultiStepFeature
    {
        
        /// <summary>
        /// This returns both the attribute text and its numeric id through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void GetAttribute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int GetTdbIdForAttribute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAttribute);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int GetNumOfSteps();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetStartPoint();
        
        /// <summary>
        /// UnmanagedType.Struct on an object result means a VARIANT is returned. Its contents are
        /// whatever the server places there, so callers inspect the type at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object IGetAllAttributes();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string IGetActiveAttribute();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void ISetActiveAttribute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pActiveAttribute);
        
        /// <summary>
        /// This returns an int rather than CWMultiStepType, so callers compare it against the enum
        /// values themselves. iStepIndex selects one step of the feature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int GetTypeAtStep([System.Runtime.InteropServices.In()] int iStepIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void GetCylParams([System.Runtime.InteropServices.In()] int iStepIndex, out double odDiameter, out double odDepth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition);
        
        /// <summary>
        /// The cone returns both cone depth and overall depth, plus an apex flag and a taper angle,
        /// all through out parameters, for the step at iStepIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void GetConeParams([System.Runtime.InteropServices.In()] int iStepIndex, out double odBottomDiameter, out double odTopDiameter, out double odConeDepth, out double odDepth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition, out bool obIsConeAtApex, out double odTaperAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void GetTorusParams([System.Runtime.InteropServices.In()] int iStepIndex, out double odMinorDiameter, out double odMajorDiameter, out double odDepth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCenterPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern double GetDepth();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void AddCylStep([System.Runtime.InteropServices.In()] double idDiameter, [System.Runtime.InteropServices.In()] double idDepth, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pStartPosition);
        
        /// <summary>
        /// Unlike AddCylStep and AddTorusStep, this takes no depth argument. The taper angle comes
        /// last, after the start position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void AddConeStep([System.Runtime.InteropServices.In()] double idBottomDiameter, [System.Runtime.InteropServices.In()] double idTopDiameter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pStartPosition, [System.Runtime.InteropServices.In()] double idTaperAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void AddTorusStep([System.Runtime.InteropServices.In()] double idMinorDiameter, [System.Runtime.InteropServices.In()] double idMajorDiameter, [System.Runtime.InteropServices.In()] double idDepth, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pStartPosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCenterPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void OrientToSetup();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void SetSubType([System.Runtime.InteropServices.In()] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void SetIsGenerateThreadMillOpForThisFeature([System.Runtime.InteropServices.In()] bool ibIsGenerateThreadMillOpForThisFeature);
        
        /// <summary>
        /// The face counts come back through out ints. The face arrays are passed as IntPtr values,
        /// so this overload involves raw memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void GetEndFacesForStep([System.Runtime.InteropServices.In()] int iStepIndex, out int nFeatureFaces, [System.Runtime.InteropServices.Out()] IntPtr pFeatureFaces, out int nSharedFaces, [System.Runtime.InteropServices.Out()] IntPtr pSharedFaces);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void GetWallFacesForStep([System.Runtime.InteropServices.In()] int iStepIndex, out int nFeatureFaces, [System.Runtime.InteropServices.Out()] IntPtr pFeatureFaces);
        
        /// <summary>
        /// This variant returns the faces as IDispatch objects instead of IntPtr, so no pointer
        /// handling is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void GetEndFacesForStep2([System.Runtime.InteropServices.In()] int iStepIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object pFeatureFaces, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object pSharedFaces);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetWallFacesForStep2([System.Runtime.InteropServices.In()] int iStepIndex);
        
        /// <summary>
        /// Like IGetAllAttributes, this returns a VARIANT as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object IGetAllAttributes2();
    }
    
    /// <summary>
    /// These integers correspond to the step kinds that the Get*Params and Add*Step methods work
    /// with. The numbering must stay as is.
    /// </summary>
    [Guid("C90DF8BD-F3A4-4a36-BDC1-476F11695157")]
    public enum CWMultiStepType
    {
        
        CW_MULTISTEP_NONE = 0,
        
        CW_MULTISTEP_CYLN_STEP = 1,
        
        CW_MULTISTEP_CONE_STEP = 2,
        
        CW_MULTISTEP_TORUS_STEP = 3,
    }
    
    [Guid("50B8329A-BFB9-4439-8422-80428CC43EF5")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMultiSurfaceFeatClass : ICWMultiSurfaceFeat, CWMultiSurfaceFeat
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SelectAllFaces();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool SelectFacesOfSWFeature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFeatName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SelectAllFaces2([System.Runtime.InteropServices.In()] bool bAssociate);
        
        /// <summary>
        /// faceList is passed as a VARIANT, so the collection is packed into an object before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SelectFaces([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object faceList);
        
        /// <summary>
        /// Failure shows up in two places: the bool result and oeErrorCode. Units here are a plain
        /// int, unlike the CWLengthUnits_e used by the workpiece methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool SetSTLFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iSTLFilePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iRefCoordinateSystem, [System.Runtime.InteropServices.In()] int nUnits, [System.Runtime.InteropServices.In()] double dScale, out SYVALIALib.CWErrorCodes_e oeErrorCode);
        
        /// <summary>
        /// Values come in pairs per axis (xMin, xMax, then y, then z), which is a different order
        /// from CWMillWorkpieceClass.GetBoundingBoxSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool GetBoundingBox(out double xMin, out double xMax, out double yMin, out double yMax, out double zMin, out double zMax);
        
        /// <summary>
        /// bByFaceHighlight carries no In attribute, but it is still passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool SelectFacesOfSWFeature2([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFeatName, bool bByFaceHighlight);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetFeatureFaces();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void SetAsAvoidFeature([System.Runtime.InteropServices.In()] bool bAssociate);
    }
}
