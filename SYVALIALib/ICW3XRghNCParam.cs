/*
 * Declares a dual COM interface of nine read-write properties: six doubles, two ints and one bool.
 * A caller holding the object as this type calls through the vtable, where each property takes two
 * slots, getter then setter, in the order declared. A late-bound caller goes by the DispIds 1 to 9
 * instead.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("CF39D281-7D46-11D6-A9F0-00062999E55F")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImportAttribute()]
    public interface ICW3XRghNCParam {
        
        /// <summary>
        /// Getter and setter share DispId 1 because IDispatch tells them apart by the invoke kind,
        /// property get or property put, so both accessors must keep the same id.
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
        
        /// <summary>
        /// The bool travels as a COM VARIANT_BOOL, the default for interop interfaces, not as a
        /// one-byte value.
        /// </summary>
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
