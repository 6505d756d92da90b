namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass for the wire-EDM operation setup. ComImport with extern members means no managed
    /// body runs; each call is dispatched to the COM object registered under this GUID.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("C0D6DD72-B4F5-49E8-A3DC-3D44B927B9F6")]
    [ComImportAttribute()]
    public class CWWireEDMOpSetupClass : ICWWireEDMOpSetup, CWWireEDMOpSetup {
        
        /// <summary>
        /// Returns a VARIANT (UnmanagedType.Struct), so the managed result is an object whose
        /// runtime type depends on what the COM side packs. Callers must cast or inspect it and
        /// cannot assume a string array.
        /// </summary>
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IGetAllDefaultOperations([InAttribute()] int eOpernType);
        
        /// <summary>
        /// eOpernType is passed as a plain int, so any integer reaches the COM side. The intended
        /// values are those of CWWireEDMOperationTypes_e, including -1 for unassigned.
        /// </summary>
        [DispIdAttribute(2)]
        public virtual extern int GetTdbIdForDefaultOperation([InAttribute()] int eOpernType, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strDefaultOperation);
        
        /// <summary>
        /// pDispOpernAfter and pDispWireEDMFeature are marshalled as IDispatch, so the objects
        /// passed must expose IDispatch. lDefaultOpernID is an int, which matches the return type
        /// of GetTdbIdForDefaultOperation.
        /// </summary>
        [DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InsertOperation([InAttribute()] int lDefaultOpernID, [InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pDispOpernAfter, [InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pDispWireEDMFeature, [InAttribute()] bool ibAddToEndOfSetup);
    }
    
    /// <summary>
    /// Values are fixed by the type library: 0 is two-axis, 1 is four-axis and -1 is unassigned.
    /// Renumbering them would send different integers to the COM side.
    /// </summary>
    [GuidAttribute("9CA46A9D-FCC3-4D20-92B3-ECABA16F844D")]
    public enum CWWireEDMOperationTypes_e {
        
        CW_WIRE_EDM_OP_UNASSIGNED = -1,
        
        CW_WIRE_EDM_OP_2_AXIS = 0,
        
        CW_WIRE_EDM_OP_4_AXIS = 1,
    }
    
    /// <summary>
    /// Coclass for the workpiece. Both members take the output path and the reference coordinate
    /// system name as BSTR strings, and nUnits as a plain int.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("1A527812-FCD3-4009-A4FC-E994F47CE785")]
    [ComImportAttribute()]
    public class CWWorkpieceClass : ICWWorkpiece, CWWorkpiece {
        
        /// <summary>
        /// DispId 2 is the first member declared here; dispatch ids must match the type library,
        /// not declaration order. Success or failure comes back as a bool rather than an exception,
        /// so callers need to check it.
        /// </summary>
        [DispIdAttribute(2)]
        public virtual extern bool CreateSTL([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strFile, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strRefCoordinateSystem, [InAttribute()] int nUnits);
        
        /// <summary>
        /// Same as CreateSTL with an extra double tolerance, under its own DispId 3.
        /// </summary>
        [DispIdAttribute(3)]
        public virtual extern bool CreateSTLwithTolerance([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strFile, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strRefCoordinateSystem, [InAttribute()] int nUnits, [InAttribute()] double tolerance);
    }
    
    /// <summary>
    /// Feature kinds for wrap features; GetCAxisFeatureType returns one of these values.
    /// CW_WRAP_UNKNOWN_FEAT = 5 means an unknown kind, not a usable feature type.
    /// </summary>
    [GuidAttribute("3B8B2305-1AE0-4385-907C-C13FEBA88260")]
    public enum CWWrapFeatType_e {
        
        CW_WRAP_POCKET = 0,
        
        CW_WRAP_BOSS = 1,
        
        CW_WRAP_SLOT = 2,
        
        CW_WRAP_OPENPROFILE = 3,
        
        CW_WRAP_ENGRAVE = 4,
        
        CW_WRAP_UNKNOWN_FEAT = 5,
    }
    
    /// <summary>
    /// Coclass exposing a single query for the kind of a wrap feature.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("5F2BBFCC-3F66-489D-A301-01CD0E34EC8E")]
    [ComImportAttribute()]
    public class CWWrapFeatureClass : ICWWrapFeature, CWWrapFeature {
        
        /// <summary>
        /// The return is typed as the enum, but COM can hand back any int. Values outside 0..5
        /// still convert without error, so a switch needs a default branch.
        /// </summary>
        [DispIdAttribute(1)]
        public virtual extern CWWrapFeatType_e GetCAxisFeatureType();
    }
    
    /// <summary>
    /// Coclass that builds wrap features. The DispIds run 1 to 15 with no gaps. The type, setup,
    /// feature, island and end-condition values all cross as raw ints or IDispatch objects, so the
    /// compiler does not check them.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("67AFB512-5159-49D4-BEE0-C9D910D8F0E4")]
    [ComImportAttribute()]
    public class CWWrapFeatureManagerClass : ICWWrapFeatureManager, CWWrapFeatureManager {
        
        /// <summary>
        /// eFeatType is an int rather than CWWrapFeatType_e, so the caller casts the enum value,
        /// for example (int)CWWrapFeatType_e.CW_WRAP_SLOT, which is 2.
        /// </summary>
        [DispIdAttribute(1)]
        public virtual extern void SetFeatureType([InAttribute()] int eFeatType);
        
        [DispIdAttribute(2)]
        public virtual extern void DefineSetup([InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pDispSetup);
        
        /// <summary>
        /// Returns an IDispatch object built from the current selection in the host, so the result
        /// depends on what is selected at the moment of the call.
        /// </summary>
        [DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object DefineFeaturesUsingSelectedEntities();
        
        [DispIdAttribute(4)]
        public virtual extern void InsertDefinedFeatures();
        
        [DispIdAttribute(5)]
        public virtual extern void InsertIslandsUsingSelectedEntities([InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object pDispatch);
        
        [DispIdAttribute(6)]
        public virtual extern void AutoDetectIslands([InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object pDispatch);
        
        /// <summary>
        /// The diameter is a double, and it is applied to the feature passed through pDispatch.
        /// </summary>
        [DispIdAttribute(7)]
        public virtual extern void SetWrapDiameter([InAttribute()] double dWrapDia, [InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object pDispatch);
        
        [DispIdAttribute(8)]
        public virtual extern void SetFeatureForEdit([InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object pDispatch);
        
        [DispIdAttribute(9)]
        public virtual extern int GetNumIslandProfiles();
        
        /// <summary>
        /// Sets end conditions for the main profile. SetIslandEndConditions takes the same
        /// arguments plus an island index first.
        /// </summary>
        [DispIdAttribute(10)]
        public virtual extern void SetEndConditions([InAttribute()] int eEndCondType, [InAttribute()] double Depth, [InAttribute()] int dirIndex, [InAttribute()] bool bIsReversed);
        
        /// <summary>
        /// islandIndex is an int; GetNumIslandProfiles gives the count that these indices refer to.
        /// </summary>
        [DispIdAttribute(11)]
        public virtual extern void SetIslandEndConditions([InAttribute()] int islandIndex, [InAttribute()] int eEndCondType, [InAttribute()] double Depth, [InAttribute()] int dirIndex, [InAttribute()] bool bIsReversed);
        
        [DispIdAttribute(12)]
        public virtual extern void SetTaperInfo([InAttribute()] double TaperAngle, [InAttribute()] bool bOutwardTaper);
        
        /// <summary>
        /// Island variant of SetTaperInfo, addressed by islandIndex in the same way as the end
        /// conditions.
        /// </summary>
        [DispIdAttribute(13)]
        public virtual extern void SetIslandTaperInfo([InAttribute()] int islandIndex, [InAttribute()] double TaperAngle, [InAttribute()] bool bOutwardTaper);
        
        [DispIdAttribute(14)]
        public virtual extern int GetNumProfileSegments();
        
        /// <summary>
        /// nProfileSegIndex refers to the count reported by GetNumProfileSegments.
        /// </summary>
        [DispIdAttribute(15)]
        public virtual extern void SetProfileSegmentType([InAttribute()] int nProfileSegIndex, [InAttribute()] int eProfileSegType);
    }
    
    [GuidAttribute("1055889B-A080-4DDC-8402-A27335DEA759")]
    public enum CWZLevelCutType_e {
        
        CW_ZLEVELCUTTYPE_UNKNOWN = -1,
        
        CW_ZLEVELCUTTYPE_ZLEVEL = 0,
        
        CW_ZLEVELCUTTYPE_HELICAL = 1,
    }
    
    /// <summary>
    /// CW_COOLANT_TYPE_ON is -1 and OFF is 0, so a zeroed or default value reads as coolant off,
    /// not on. Values 1..7 select specific coolant modes.
    /// </summary>
    [GuidAttribute("292A987B-E9B5-4305-8746-060C21B5219A")]
    public enum CW_COOLANT_TYPE_e {
        
        CW_COOLANT_TYPE_ON = -1,
        
        CW_COOLANT_TYPE_OFF = 0,
        
        CW_COOLANT_TYPE_FLOOD = 1,
        
        CW_COOLANT_TYPE_MIST = 2,
        
        CW_COOLANT_TYPE_THROUGH_TOOL = 3,
        
        CW_COOLANT_TYPE_AIR_BLAST = 4,
        
        CW_COOLANT_TYPE_HIGH_PRESSURE = 5,
        
        CW_COOLANT_TYPE_SPECIAL1 = 6,
        
        CW_COOLANT_TYPE_SPECIAL2 = 7,
    }
    
    [GuidAttribute("E53ACC95-C3EE-4EDA-9774-DC6F05E6C072")]
    public enum CW_EntryRetractRampingMethod_e {
        
        CW_EntryRetractRampingMethod_UNKNOWN = -1,
        
        CW_EntryRetractRampingMethod_SPIRAL = 0,
        
        CW_EntryRetractRampingMethod_RAMP = 1,
        
        CW_EntryRetractRampingMethod_PLUNGE = 2,
    }
    
    [GuidAttribute("0E704A5E-E150-439E-B381-A66A58E7E98F")]
    public enum CW_MATERIAL_ATTRIBUTE {
        
        CW_MATERIAL_TYPE = 0,
        
        CW_AIR_TYPE = 1,
    }
    
    [GuidAttribute("BA8EDA5A-BF20-4247-86C6-4F6DEA962B6E")]
    public enum CW_MULTIAXIS_CLEARANCE_TYPE_e {
        
        CW_MULTIAXIS_CLEARANCE_PLANE_IN_X = 0,
        
        CW_MULTIAXIS_CLEARANCE_PLANE_IN_Y = 1,
        
        CW_MULTIAXIS_CLEARANCE_PLANE_IN_Z = 2,
        
        CW_MULTIAXIS_CLEARANCE_CYLINDER_ABOUT_X = 3,
        
        CW_MULTIAXIS_CLEARANCE_CYLINDER_ABOUT_Y = 4,
        
        CW_MULTIAXIS_CLEARANCE_CYLINDER_ABOUT_Z = 5,
        
        CW_MULTIAXIS_CLEARANCE_SPHERE = 6,
    }
    
    /// <summary>
    /// Object categories: each feature or operation kind has its own setup entry, and the tool crib
    /// comes before the tool.
    /// </summary>
    [GuidAttribute("6407012B-B64B-4247-BC96-E74227FDC63D")]
    public enum CW_OBJECT_TYPE_e {
        
        CW_OBJ_FEAT_SETUP = 0,
        
        CW_OBJ_FEAT = 1,
        
        CW_OBJ_OPERN_SETUP = 2,
        
        CW_OBJ_OPERN = 3,
        
        CW_OBJ_TOOLCRIB = 4,
        
        CW_OBJ_TOOL = 5,
    }
    
    [GuidAttribute("05A0DFB5-F615-430F-ACE5-80AF62FA3C62")]
    public enum CW_RoughPatternMethod_e {
        
        CW_RoughPatternMethod_UNKNOWN = -1,
        
        CW_RoughPatternMethod_POCKETOUT = 0,
        
        CW_RoughPatternMethod_LACE = 1,
        
        CW_RoughPatternMethod_POCKETINCORE = 2,
        
        CW_RoughPatternMethod_ADAPTIVE = 3,
        
        CW_RoughPatternMethod_VOLUMILL = 4,
    }
    
    /// <summary>
    /// Indices 0..3 are corners of the top face and 4..7 the same corners of the bottom face.
    /// Centers follow at 8..10, so vertex 5 is the bottom-face counterpart of vertex 1.
    /// </summary>
    [GuidAttribute("36372AA6-A9E7-40E0-87FB-A14BA3292305")]
    public enum CW_WORKPIECE_VERTEX_e {
        
        CW_WP_VERTEX_TOP_TOPLEFT = 0,
        
        CW_WP_VERTEX_TOP_TOPRIGHT = 1,
        
        CW_WP_VERTEX_TOP_BOTTOMRIGHT = 2,
        
        CW_WP_VERTEX_TOP_BOTTOMLEFT = 3,
        
        CW_WP_VERTEX_BOT_TOPLEFT = 4,
        
        CW_WP_VERTEX_BOT_TOPRIGHT = 5,
        
        CW_WP_VERTEX_BOT_BOTTOMRIGHT = 6,
        
        CW_WP_VERTEX_BOT_BOTTOMLEFT = 7,
        
        CW_WP_VERTEX_TOP_CENTER = 8,
        
        CW_WP_VERTEX_BOTTOM_CENTER = 9,
        
        CW_WP_VERTEX_CENTER = 10,
    }
    
    /// <summary>
    /// TypeLibType 4160 carries the flags that mark the interface as dispatchable and dual. Calls
    /// go through the vtable in declaration order, so members must not be reordered, inserted or
    /// removed.
    /// </summary>
    [GuidAttribute("364D3248-14F4-43DC-88F6-A9681223A86B")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImportAttribute()]
    public interface ICW3XBaseGeometry {
        
        [DispIdAttribute(1)]
        int GetNumSegmentChains();
        
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSegmentChainAt([InAttribute()] int iIndex);
        
        [DispIdAttribute(3)]
        double GetOffsetAmount();
        
        /// <summary>
        /// Each setter returns a bool for success instead of throwing, so a false result should be
        /// checked.
        /// </summary>
        [DispIdAttribute(4)]
        bool SetOffsetAmount([InAttribute()] double dOffsetAmt);
        
        [DispIdAttribute(5)]
        bool GetFlipDirection();
        
        [DispIdAttribute(6)]
        bool SetFlipDirection([InAttribute()] bool bFlipDir);
        
        [DispIdAttribute(7)]
        bool GetSharpCorner();
        
        [DispIdAttribute(8)]
        bool SetSharpCorner([InAttribute()] bool bSharpCorner);
        
        [DispIdAttribute(9)]
        CW3xGeomDefnType_e Get3xGeometryDefinitionType();
        
        [DispIdAttribute(10)]
        bool Set3xGeometryDefinitionType([InAttribute()] CW3xGeomDefnType_e eGeomDefType);
        
        [DispIdAttribute(11)]
        CW3xGeomToolConditionType_e GetToolCondition();
        
        [DispIdAttribute(12)]
        bool SetToolCondition([InAttribute()] CW3xGeomToolConditionType_e eGeomToolConditionType);
        
        /// <summary>
        /// Returns a bool for success; the changes made by the setters above presumably take effect
        /// on rebuild.
        /// </summary>
        [DispIdAttribute(13)]
        bool Rebuild();
    }
    
    /// <summary>
    /// Finishing parameters. The GUID differs from ICW3XRghNCParam only in the first group (...D283
    /// vs ...D281). The first nine properties share names, types and DispIds, but the two
    /// interfaces are not interchangeable for casting.
    /// </summary>
    [GuidAttribute("CF39D283-7D46-11D6-A9F0-00062999E55F")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImportAttribute()]
    public interface ICW3XFinNCParam {
        
        /// <summary>
        /// Each property declares the same DispId on the property and on both accessors. The
        /// get/set pair is one vtable slot pair, so the declaration order must be kept.
        /// </summary>
        [DispIdAttribute(1)]
        double RapidPlane {
            [DispIdAttribute(1)]
            get;
            [DispIdAttribute(1)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(2)]
        double ClearancePlane {
            [DispIdAttribute(2)]
            get;
            [DispIdAttribute(2)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(3)]
        double Face {
            [DispIdAttribute(3)]
            get;
            [DispIdAttribute(3)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// SpindleDir, ClearanceType, CodeOutput and CNCCompMethod are plain ints with no enum in
        /// the interface, so the valid values are not checked here.
        /// </summary>
        [DispIdAttribute(4)]
        int SpindleDir {
            [DispIdAttribute(4)]
            get;
            [DispIdAttribute(4)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(5)]
        double ZFeed {
            [DispIdAttribute(5)]
            get;
            [DispIdAttribute(5)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(6)]
        double XYFeed {
            [DispIdAttribute(6)]
            get;
            [DispIdAttribute(6)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(7)]
        double SpindleSpeed {
            [DispIdAttribute(7)]
            get;
            [DispIdAttribute(7)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(8)]
        bool LinkSpeedFeed {
            [DispIdAttribute(8)]
            get;
            [DispIdAttribute(8)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(9)]
        int ClearanceType {
            [DispIdAttribute(9)]
            get;
            [DispIdAttribute(9)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(10)]
        double StockRemaining {
            [DispIdAttribute(10)]
            get;
            [DispIdAttribute(10)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// CodeOutput and CNCCompMethod appear only on the finishing interface; the roughing
        /// interface ends at DispId 9.
        /// </summary>
        [DispIdAttribute(11)]
        int CodeOutput {
            [DispIdAttribute(11)]
            get;
            [DispIdAttribute(11)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(12)]
        int CNCCompMethod {
            [DispIdAttribute(12)]
            get;
            [DispIdAttribute(12)]
            [param: InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Roughing counterpart of ICW3XFinNCParam, with the same layout for DispIds 1..9.
    /// </summary>
    [GuidAttribute("CF39D281-7D46-11D6-A9F0-00062999E55F")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImportAttribute()]
    public interface ICW3XRghNCParam {
        
        [DispIdAttribute(1)]
        double RapidPlane {
            [DispIdAttribute(1)]
            get;
            [DispIdAttribute(1)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(2)]
        double ClearancePlane {
            [DispIdAttribute(2)]
            get;
            [DispIdAttribute(2)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(3)]
        double Face {
            [DispIdAttribute(3)]
            get;
            [DispIdAttribute(3)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(4)]
        int SpindleDir {
            [DispIdAttribute(4)]
            get;
            [DispIdAttribute(4)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(5)]
        double ZFeed {
            [DispIdAttribute(5)]
            get;
            [DispIdAttribute(5)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(6)]
        double XYFeed {
            [DispIdAttribute(6)]
            get;
            [DispIdAttribute(6)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(7)]
        double SpindleSpeed {
            [DispIdAttribute(7)]
            get;
            [DispIdAttribute(7)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(8)]
        bool LinkSpeedFeed {
            [DispIdAttribute(8)]
            get;
            [DispIdAttribute(8)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(9)]
        int ClearanceType {
            [DispIdAttribute(9)]
            get;
            [DispIdAttribute(9)]
            [param: InAttribute()]
            set;
        }
    }
}
