/*
 * COM interface of twelve read-write properties for NC parameters: rapid, clearance and face
 * levels, spindle direction and speed, Z and XY feeds, and stock and output options. Each getter
 * and setter repeats its property's dispatch ID, since COM pairs a property get and put under one
 * ID. Every property is a plain double, int or bool.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("CF39D283-7D46-11D6-A9F0-00062999E55F")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImportAttribute()]
    public interface ICW3XFinNCParam {
        
        [DispIdAttribute(1)]
        double RapidPlane {
            [DispIdAttribute(1)]
            get;
            // The In attribute on the setter's value parameter marks that value as passed into the
            // COM object only; every setter here does the same.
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
        /// SpindleDir, ClearanceType, CodeOutput and CNCCompMethod are plain ints, so the compiler
        /// accepts any value.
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
        
        /// <summary>
        /// LinkSpeedFeed is the only bool property; it marshals by default as a COM VARIANT_BOOL.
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
        
        /// <summary>
        /// StockRemaining is a double, like the planes and feeds.
        /// </summary>
        [DispIdAttribute(10)]
        double StockRemaining {
            [DispIdAttribute(10)]
            get;
            [DispIdAttribute(10)]
            [param: InAttribute()]
            set;
        }
        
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
}
