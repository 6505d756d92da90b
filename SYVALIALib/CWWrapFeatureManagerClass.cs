/*
 * Maps ICWWrapFeatureManager to a COM class whose fifteen extern methods, under dispatch IDs 1 to
 * 15, set the feature type and setup, define features and islands from selected entities, and set
 * the wrap diameter, end conditions, taper and profile segment types. Enum-like arguments are
 * plain ints, so the compiler accepts any value.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("67AFB512-5159-49D4-BEE0-C9D910D8F0E4")]
    [ComImportAttribute()]
    public class CWWrapFeatureManagerClass : ICWWrapFeatureManager, CWWrapFeatureManager {
        
        /// <summary>
        /// Takes the feature type as a plain int; CWWrapFeatType_e values cast to it.
        /// </summary>
        [DispIdAttribute(1)]
        public virtual extern void SetFeatureType([InAttribute()] int eFeatType);
        
        /// <summary>
        /// The setup object crosses as an IDispatch pointer.
        /// </summary>
        [DispIdAttribute(2)]
        public virtual extern void DefineSetup([InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pDispSetup);
        
        /// <summary>
        /// Takes no arguments; the result crosses as IDispatch and is typed object.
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
        /// The diameter is a double sent along with an IDispatch object.
        /// </summary>
        [DispIdAttribute(7)]
        public virtual extern void SetWrapDiameter([InAttribute()] double dWrapDia, [InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object pDispatch);
        
        [DispIdAttribute(8)]
        public virtual extern void SetFeatureForEdit([InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object pDispatch);
        
        [DispIdAttribute(9)]
        public virtual extern int GetNumIslandProfiles();
        
        /// <summary>
        /// bIsReversed marshals by default as a COM VARIANT_BOOL; the other arguments are ints and
        /// a double.
        /// </summary>
        [DispIdAttribute(10)]
        public virtual extern void SetEndConditions([InAttribute()] int eEndCondType, [InAttribute()] double Depth, [InAttribute()] int dirIndex, [InAttribute()] bool bIsReversed);
        
        /// <summary>
        /// Takes the arguments of SetEndConditions with a leading int islandIndex.
        /// </summary>
        [DispIdAttribute(11)]
        public virtual extern void SetIslandEndConditions([InAttribute()] int islandIndex, [InAttribute()] int eEndCondType, [InAttribute()] double Depth, [InAttribute()] int dirIndex, [InAttribute()] bool bIsReversed);
        
        [DispIdAttribute(12)]
        public virtual extern void SetTaperInfo([InAttribute()] double TaperAngle, [InAttribute()] bool bOutwardTaper);
        
        /// <summary>
        /// Takes the arguments of SetTaperInfo with a leading int islandIndex.
        /// </summary>
        [DispIdAttribute(13)]
        public virtual extern void SetIslandTaperInfo([InAttribute()] int islandIndex, [InAttribute()] double TaperAngle, [InAttribute()] bool bOutwardTaper);
        
        [DispIdAttribute(14)]
        public virtual extern int GetNumProfileSegments();
        
        /// <summary>
        /// Both the segment index and the segment type are plain ints.
        /// </summary>
        [DispIdAttribute(15)]
        public virtual extern void SetProfileSegmentType([InAttribute()] int nProfileSegIndex, [InAttribute()] int eProfileSegType);
    }
}
