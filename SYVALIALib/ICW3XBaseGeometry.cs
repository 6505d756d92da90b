/*
 * COM interface for a geometry object that holds segment chains and settings for offset, flip
 * direction, sharp corners, definition type and tool condition. Every setter returns a bool from
 * the COM side, and Rebuild does too.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("364D3248-14F4-43DC-88F6-A9681223A86B")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImportAttribute()]
    public interface ICW3XBaseGeometry {
        
        [DispIdAttribute(1)]
        int GetNumSegmentChains();
        
        /// <summary>
        /// The chain comes back as an IDispatch pointer typed object, so cast it before use.
        /// </summary>
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSegmentChainAt([InAttribute()] int iIndex);
        
        [DispIdAttribute(3)]
        double GetOffsetAmount();
        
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
        
        /// <summary>
        /// The definition-type and tool-condition members use enum types rather than plain ints.
        /// </summary>
        [DispIdAttribute(9)]
        CW3xGeomDefnType_e Get3xGeometryDefinitionType();
        
        [DispIdAttribute(10)]
        bool Set3xGeometryDefinitionType([InAttribute()] CW3xGeomDefnType_e eGeomDefType);
        
        [DispIdAttribute(11)]
        CW3xGeomToolConditionType_e GetToolCondition();
        
        [DispIdAttribute(12)]
        bool SetToolCondition([InAttribute()] CW3xGeomToolConditionType_e eGeomToolConditionType);
        
        [DispIdAttribute(13)]
        bool Rebuild();
    }
}
