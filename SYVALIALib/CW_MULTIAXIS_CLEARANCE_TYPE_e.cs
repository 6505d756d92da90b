/*
 * Three clearance planes sit at 0 to 2 and three cylinders at 3 to 5, each group in X, Y, Z order,
 * so the cylinder about Y is 3 plus 1, or 4; the sphere is 6.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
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
}
