namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A COM interface is laid out as a vtable that follows declaration order. This one declares
    /// the members it shares with ICWToolcrib again, at the top and in the same order, because the
    /// runtime does not build slots from inherited members of a ComImport interface. Reordering,
    /// inserting or removing a member shifts every later slot and calls the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("86753AB5-0804-4DC8-A298-D11C52A74B0A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolcrib2 : ICWToolcrib {
        
        /// <summary>
        /// Each DispId must match the number the type library gives the member. Late-bound callers
        /// look members up by this number, not by their .NET name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTool([System.Runtime.InteropServices.In()] int iToolType);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveTool([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pTool);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllTools();
        
        /// <summary>
        /// The station number goes straight to the native side. The shown code does no range check
        /// against NumStations.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetToolAtStn([System.Runtime.InteropServices.In()] int nStnNo);
        
        /// <summary>
        /// The property has only a getter; the station count cannot be set through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NumStations {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AddNewTool2 takes the same tool type as AddNewTool plus an extra id, and it sits in its
        /// own later slot so callers of the older signature keep working.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTool2([System.Runtime.InteropServices.In()] int iToolType, [System.Runtime.InteropServices.In()] int iTechDBId);
    }
    
    /// <summary>
    /// ICWToolcrib3 repeats every ICWToolcrib2 member in the same order before adding its own.
    /// Adding members only at the end keeps the slots of earlier versions unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("33A70287-F48E-4DD9-AC49-4E999751D4CA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolcrib3 : ICWToolcrib2 {
        
        /// <summary>
        /// Same DispId and slot position as in ICWToolcrib2; the two must stay in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTool([System.Runtime.InteropServices.In()] int iToolType);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveTool([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pTool);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllTools();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetToolAtStn([System.Runtime.InteropServices.In()] int nStnNo);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NumStations {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTool2([System.Runtime.InteropServices.In()] int iToolType, [System.Runtime.InteropServices.In()] int iTechDBId);
        
        /// <summary>
        /// New members of this version start at DispId 7, after the highest one inherited.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveTool([System.Runtime.InteropServices.In()] int nStationNum);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveActiveToolCrib([System.Runtime.InteropServices.In()] int nMachineType);
        
        /// <summary>
        /// The name is marshaled as a BSTR. A null string crosses as a null BSTR, and what the
        /// native side does with it is decided there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveActiveToolCribAs(
            [System.Runtime.InteropServices.In()] int nMachineType, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strToolCribName);
        
        /// <summary>
        /// Each filter value is paired with an ibIsFilterBy flag. The flag decides whether that
        /// criterion is applied, so the from/to values matter only when their flag is true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetToolListWithFilters(
            [System.Runtime.InteropServices.In()] double idDiaFrom, 
            [System.Runtime.InteropServices.In()] double idDiaTo, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iStrMaterial, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iStrHolderDesignation, 
            [System.Runtime.InteropServices.In()] double idProtrusionFrom, 
            [System.Runtime.InteropServices.In()] double idProtrusionTo, 
            [System.Runtime.InteropServices.In()] int iToolType, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByToolType, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByDia, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByMaterial, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByHolder, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByProtrusion);
    }
    
    /// <summary>
    /// This version repeats the inherited members before its own, and their order sets its vtable
    /// slots. Any change in order or count among them moves the slots of every member after it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("13729AC4-1FD1-4A2C-9F6F-D864BDDAF029")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolcrib4 : ICWToolcrib3 {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTool([System.Runtime.InteropServices.In()] int iToolType);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveTool([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pTool);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllTools();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetToolAtStn([System.Runtime.InteropServices.In()] int nStnNo);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NumStations {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTool2([System.Runtime.InteropServices.In()] int iToolType, [System.Runtime.InteropServices.In()] int iTechDBId);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveTool([System.Runtime.InteropServices.In()] int nStationNum);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveActiveToolCrib([System.Runtime.InteropServices.In()] int nMachineType);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveActiveToolCribAs(
            [System.Runtime.InteropServices.In()] int nMachineType, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strToolCribName);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetToolListWithFilters(
            [System.Runtime.InteropServices.In()] double idDiaFrom, 
            [System.Runtime.InteropServices.In()] double idDiaTo, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iStrMaterial, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iStrHolderDesignation, 
            [System.Runtime.InteropServices.In()] double idProtrusionFrom, 
            [System.Runtime.InteropServices.In()] double idProtrusionTo, 
            [System.Runtime.InteropServices.In()] int iToolType, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByToolType, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByDia, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByMaterial, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByHolder, 
            [System.Runtime.InteropServices.In()] bool ibIsFilterByProtrusion);
        
        /// <summary>
        /// This member and all after it are new in ICWToolcrib4; DispIds continue from 11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateUserDefinedToolPath();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateUserDefinedHolderPath();
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetAllTools();
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to a .NET bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsAssemblyToolCrib();
        
        /// <summary>
        /// The BSTR returned is turned into a managed string, and the interop layer frees the
        /// native copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetToolCribName();
        
        /// <summary>
        /// Unlike the int tool types used above, these parameters are typed enums, so only members
        /// of those enums can be passed without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddNewTurnTool(
            [System.Runtime.InteropServices.In()] SYVALIALib.CWTurnToolType_e eTooltype, 
            [System.Runtime.InteropServices.In()] SYVALIALib.CWTurnOperationTypes_e iTurnOpernType);
        
        /// <summary>
        /// Takes a tool object that already exists, unlike the AddNew methods, which create the
        /// tool and return it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTool([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
    }
    
    /// <summary>
    /// Toolpath records are handled as IDispatch objects. Get, insert and remove calls work on
    /// positions given by the index values below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("69265252-35B8-11D6-A9A9-00062999E55F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolpath {
        
        /// <summary>
        /// DispId numbering starts at 2, so no member of this interface uses DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertFeedrate([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] double dValue);
        
        /// <summary>
        /// Returns an enumerator object as IDispatch, not a .NET IEnumerable, so foreach cannot be
        /// used on it directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetEnumRecords();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetRecordAtIndex([System.Runtime.InteropServices.In()] int iRecordIndex);
        
        /// <summary>
        /// The record must be an object from this toolpath; the native side decides what comes back
        /// for a record it does not hold.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetIndexOfRecord([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispCLRecord);
        
        /// <summary>
        /// This creates a record of the given type but does not place it. It still has to go to
        /// InsertRecordAt or AddRecordAtEnd to join the toolpath.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateRecordOfType([System.Runtime.InteropServices.In()] int ilRecordType);
        
        /// <summary>
        /// The record comes first and the index second, the opposite order from GetRecordAtIndex's
        /// single index argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertRecordAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispCLRecord, [System.Runtime.InteropServices.In()] int ilRecordIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteAllCLRecords();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveCLRecord([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispCLRecord);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRecordAtEnd([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispCLRecord);
    }
    
    /// <summary>
    /// All results come back through out parameters in one call; there is no setter on this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("78297866-1AB2-4EE0-A1B9-02648983EC38")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolpathParam {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetToolpathParameters(
            out bool obUseSetupDefForTopZ, 
            out bool obIsMinZ, 
            out bool obAdjustFeatHeight, 
            out int olFirstCutZType, 
            out bool obUseSetupDefForBottomZ, 
            out double odMinimumZ, 
            out double odStartZ);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("87B34A84-9E8B-404B-ACC6-85456C7C8E2A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTpBaseFeature {
        
        /// <summary>
        /// The three object outputs arrive as IDispatch references and may need casting to their
        /// specific interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpFeatParameters(
            out double odMachiningDepth, 
            out double odFeatDepth, 
            out double odStartPosZ, 
            out bool obIsPatternFeat, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppIslandList, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppSegChain);
        
        /// <summary>
        /// This shares its name with ICWTpP2PFeature.GetTpP2PFeatParameters but has a different
        /// signature. The two are separate interfaces and are not interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpP2PFeatParameters(
            out double odMachiningDepth, 
            out double odStartPosZ, 
            out bool obIsPatternFeat);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D3BE5B08-38C1-4F86-95D2-111C7E1BB390")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTpMillFeature {
        
        /// <summary>
        /// A single call with 22 out parameters. Its position-based order must match the native
        /// declaration exactly, or values land in the wrong variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpMillFeatParameters(
            out bool obIsTaper, 
            out double odBottomRadius, 
            out double odLength, 
            out double odWidth, 
            out bool obIsWrapped, 
            out double odCuttingDepth, 
            out bool obIsSuppressed1, 
            out int obIsCBoreFeature, 
            out double odFeatOffsetVal, 
            out double odBoreDepth, 
            out double odDia, 
            out double odBoreDia, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppAxisVec, 
            out int oFeatProfileType, 
            out int oFeatVolumeType, 
            out bool obIsEngraveFeature, 
            out bool obIsWrappedOpenProfileFeature, 
            out bool obIsUnWrappedOpenProfileFeature, 
            out int odOffSetDirection, 
            out bool obIsFeatCurve, 
            out int oFeatShapeType, 
            out int oFeatSubType);
        
        /// <summary>
        /// Returns five segment chains as IDispatch objects through out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpMillFeatSegmentChainParameters(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatTopSegmentChain, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatBottomSegmentChain, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opWallSegmentChain, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatClampAvoidSegmentChain, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatMainSegmentChain);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("87A6B473-3F02-4FA3-AF01-EC8AE8557625")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTpP2PFeature {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpP2PFeatParameters(
            out double odDia, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCentPos);
    }
    
    /// <summary>
    /// Transforms are COM objects. Inverse and Multiply return new IDispatch transforms rather than
    /// changing this one in place, as far as their return values show.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9DA5A2DD-7E9A-4D87-BEB7-848B3BECF9F8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTransform {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Inverse();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Multiply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ipTransf);
        
        /// <summary>
        /// Axes and translation come back as IDispatch objects; scale and the rotate flag come back
        /// as plain values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetData(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object xAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object yAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object zAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object translation, 
            out double scale, 
            out bool obRotate);
        
        /// <summary>
        /// scale is passed by reference but marked In, so the interop layer does not copy changes
        /// made by the native side back to the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetData(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object xAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object yAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object zAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object translation, 
            [System.Runtime.InteropServices.In()] ref double scale, 
            [System.Runtime.InteropServices.In()] bool ibRotate);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DF79BF0A-F181-4610-A92B-E7AE3CC5BE6E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTurnFeature {
        
        /// <summary>
        /// The method returns a double and also fills dMinDia. By the parameter name, the minimum
        /// is the out value and the other bound is the return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetMinMaxDiameter(out double dMinDia);
        
        /// <summary>
        /// The returned double and the two out values together make up the position; the signature
        /// gives X and Y as out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetStartPosition(out double pPosX, out double pPosY);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetEndPosition(out double pPosX, out double pPosY);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetAttributeName();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSpindleType();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTurnFeatureType();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the result as a VARIANT. The managed object is whatever
        /// that VARIANT holds, often an array, and must be type-checked before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IGetAllAttributes();
        
        /// <summary>
        /// The attribute string is usually taken from the list returned by IGetAllAttributes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTdbIdForAttribute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAttribute);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IGetAllDefaultOperations([System.Runtime.InteropServices.In()] int eOpernType);
        
        /// <summary>
        /// The operation type must match the one used with IGetAllDefaultOperations when the name
        /// was obtained.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTdbIdForDefaultOperation(
            [System.Runtime.InteropServices.In()] int eOpernType, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDefaultOperation);
        
        /// <summary>
        /// pOperAfter gives the operation after which the new one is inserted, passed as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object InsertOperation(
            [System.Runtime.InteropServices.In()] int iOperType, 
            [System.Runtime.InteropServices.In()] int lDefaultOpernID, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOperAfter);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FB4CC0D3-2AA4-11D6-A99F-00062999E55F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTurnMachine {
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetToolcribPriority();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetToolcribPriority([System.Runtime.InteropServices.In()] bool bToolcribPriority);
        
        /// <summary>
        /// Failure is reported through the returned error code rather than only as an exception, so
        /// callers should check the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SYVALIALib.CWErrorCodes_e SetActiveToolcrib([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ipToocrib);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("908023A2-B845-4C64-A395-5EF667E7DE68")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTurnNCParam {
        
        /// <summary>
        /// Get and Set pairs use ordinary methods rather than COM properties; each is its own
        /// DispId and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetSpndlSpeed();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSpndlSpeed(double dSpeed);
        
        /// <summary>
        /// Feed rates here are read and written in IPM, as the name states; values in other units
        /// must be converted first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetFeedRateIPM();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFeedRateIPM(double dFeed);
    }
}
