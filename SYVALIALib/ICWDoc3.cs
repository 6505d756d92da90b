/*
 * Declares the managed view of a COM document interface, so .NET code can call a document object
 * through typed members rather than by late-bound name lookup. ICWDoc3 inherits ICWDoc2. Because
 * it is a ComImport interface, the runtime builds its call slots only from the members it declares
 * itself. The base members are therefore repeated with new ahead of the additions, and the
 * declaration order must match the native layout. Each member carries a DispId for callers that
 * dispatch by number; object values cross as IDispatch pointers and strings as BSTRs.
 */
namespace SYVALIALib {
    
    
    /// <summary>
    ///ICWDoc3 Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EF023226-D383-42DA-84FC-FC9243897FA7")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWDoc3 : SYVALIALib.ICWDoc2 {
        
        /// <summary>
        /// Redeclared with new so that it keeps the first slot of this interface; dropping or
        /// moving it would make every later member call the wrong native method. The int result is
        /// passed through as a plain number, with no enum applied here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        new int GetDocType();

        /// <summary>
        /// Also repeated from the base interface. The result arrives as an IDispatch pointer
        /// wrapped for managed use, so callers cast it to the interface they need. A failing call
        /// is thrown as an exception, since the signature keeps no HRESULT return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object IGetSelectionMgr();

        /// <summary>
        /// Shares pCWFeature and lCriteria with GetAssociatedSWFeatureName below, which adds only
        /// nIndex, so the two signatures line up as a count call and a fetch-by-index call over the
        /// same feature and criteria.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        new int GetNumAssociatedSWFeatures([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCWFeature, [System.Runtime.InteropServices.InAttribute()] int lCriteria);

        /// <summary>
        /// The name comes back as a BSTR converted to a managed string. The feature object is only
        /// marshaled in, so the caller keeps its own reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string GetAssociatedSWFeatureName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCWFeature, [System.Runtime.InteropServices.InAttribute()] int lCriteria, [System.Runtime.InteropServices.InAttribute()] int nIndex);

        /// <summary>
        /// First member beyond the repeated base ones. bSaveFile is passed in only and nothing is
        /// returned, so a failure reaches the caller solely as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void PublishEDrawings([System.Runtime.InteropServices.InAttribute()] bool bSaveFile);

        /// <summary>
        /// The three Get/Set EMF pairs below work the same way: the getter takes an int key and
        /// returns a bool, and the matching setter takes that same key plus the new bool. A caller
        /// reading back a value must pass the key it used when setting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool GetEMFFeatTypeOptions([System.Runtime.InteropServices.InAttribute()] int iEMFFeatType);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void SetEMFFeatTypeOptions([System.Runtime.InteropServices.InAttribute()] int iEMFFeatType, [System.Runtime.InteropServices.InAttribute()] bool iStatus);

        /// <summary>
        /// Same key-then-flag pattern as the pair above, keyed by iEMFPartPeriType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool GetEMFPartPeriTypeOptions([System.Runtime.InteropServices.InAttribute()] int iEMFPartPeriType);

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void SetEMFPartPeriTypeOptions([System.Runtime.InteropServices.InAttribute()] int iEMFPartPeriType, [System.Runtime.InteropServices.InAttribute()] bool iStatus);

        /// <summary>
        /// Same pattern again, keyed by iEMFType; the setter's flag is named iStatus in all three
        /// setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool GetEMFTypeOptions([System.Runtime.InteropServices.InAttribute()] int iEMFType);

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetEMFTypeOptions([System.Runtime.InteropServices.InAttribute()] int iEMFType, [System.Runtime.InteropServices.InAttribute()] bool iStatus);

        /// <summary>
        /// Takes no input and returns an int straight from the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int ExtractMachinableFeatures();

        /// <summary>
        /// SetMachine picks the machine by an int value, while SetMachine2 below takes a machine
        /// object passed as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void SetMachine([System.Runtime.InteropServices.InAttribute()] int MachineType);

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void SetMachine2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iNewMachine);

        /// <summary>
        /// Takes six offsets, three per-axis uniform flags, the iMaterial name and
        /// ibIsOptimBoundingBox, and returns the created workpiece object.
        /// CreateBoundingBoxWorkPiece2 at DispId 28 takes the identical list but returns only a
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateBoundingBoxWorkPiece(
                    [System.Runtime.InteropServices.InAttribute()] double idPositiveXOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idPositiveYOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idPositiveZOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idNegativeXOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idNegativeYOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idNegativeZOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] bool ibIsXUniform, 
                    [System.Runtime.InteropServices.InAttribute()] bool ibIsYUniform, 
                    [System.Runtime.InteropServices.InAttribute()] bool ibIsZUniform, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string iMaterial, 
                    [System.Runtime.InteropServices.InAttribute()] bool ibIsOptimBoundingBox);

        /// <summary>
        /// Uses the same iMaterial argument as the bounding-box builders, but takes its shape input
        /// as the iSTLFilePath string instead of offsets.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateSTLWorkpiece(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string iMaterial, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string iSTLFilePath);

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUnitRecordParam();

        /// <summary>
        /// All six values come back through out parameters in one call, so the caller must supply a
        /// variable for each one, even when only a few are needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void GetBoxRecordParams(out double odCenterX, out double odCenterY, out double odCenterZ, out double odLength, out double odWidth, out double odHeight);

        /// <summary>
        /// The three flags are passed in only; the gouge and undercut counts are returned through
        /// the two out ints after the call completes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void RunSimulationSilent([System.Runtime.InteropServices.InAttribute()] bool ibWithDifference, [System.Runtime.InteropServices.InAttribute()] bool ibSaveSTLFile, [System.Runtime.InteropServices.InAttribute()] bool ibSaveImages, out int opnNumGouges, out int opnNumUndercuts);

        /// <summary>
        /// Selects a configuration by its name string and reports success as a bool instead of
        /// throwing for that outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool ActivateConfiguration([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strConfigName);

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetActiveConfigurationName();

        /// <summary>
        /// Returns six BSTR strings through out parameters in a single call; the method itself
        /// returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void GetLastModifiedHistory([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strUser, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strDateTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strBuild, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strVersion, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strServicePack, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strLicense);

        /// <summary>
        /// The collection comes back as one IDispatch object rather than as an array, so callers
        /// must query it through its own interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetAllConfigurations();

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void DeleteConfiguration([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCWConfiguration);

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        bool AddNewConfiguration([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCWConfiguration);

        /// <summary>
        /// Takes the source configuration and hands back the copy through ppCWCopyConfiguration.
        /// Check the bool before using the out object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        bool AddCopyConfiguration(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCWConfiguration, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCWCopyConfiguration);

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetActiveConfiguration();

        /// <summary>
        /// Same eleven inputs as CreateBoundingBoxWorkPiece, but it returns a bool instead of the
        /// workpiece object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        bool CreateBoundingBoxWorkPiece2(
                    [System.Runtime.InteropServices.InAttribute()] double idPositiveXOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idPositiveYOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idPositiveZOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idNegativeXOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idNegativeYOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] double idNegativeZOffSet, 
                    [System.Runtime.InteropServices.InAttribute()] bool ibIsXUniform, 
                    [System.Runtime.InteropServices.InAttribute()] bool ibIsYUniform, 
                    [System.Runtime.InteropServices.InAttribute()] bool ibIsZUniform, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string iMaterial, 
                    [System.Runtime.InteropServices.InAttribute()] bool ibIsOptimBoundingBox);

        /// <summary>
        /// Unlike AddNewConfiguration, which takes a caller-supplied object, this one supplies the
        /// new empty configuration through its out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool AddNewConfiguration2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCWNewEmptyConfiguration);

        /// <summary>
        /// Takes no arguments and returns no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void UpdateSyvaLiaTreeViews();

        /// <summary>
        /// Returns a bool together with the face collection object and a CWErrorCodes_e value, so
        /// the enum can carry the reason when the bool reports failure. IGetRecognizedFaces uses
        /// the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        bool IGetUnrecognizedFaces([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object __MIDL__ICWDoc30000, out SYVALIALib.CWErrorCodes_e oErrorCode);

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        bool IGetRecognizedFaces([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object __MIDL__ICWDoc30001, out SYVALIALib.CWErrorCodes_e oErrorCode);

        /// <summary>
        /// The ID is an unsigned 32-bit value. GetCWObjectFromID also needs a CW_OBJECT_TYPE_e, so
        /// the object's type has to be kept alongside any stored ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        bool GetCWObjectID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iObject, out uint oObjectID);

        /// <summary>
        /// Looks up an object from a type and an ID and returns it as IDispatch through oCWObject;
        /// the bool reports whether the lookup succeeded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        bool GetCWObjectFromID([System.Runtime.InteropServices.InAttribute()] SYVALIALib.CW_OBJECT_TYPE_e ieObjType, 
                        [System.Runtime.InteropServices.InAttribute()] uint iObjID, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object oCWObject);
    }
}
