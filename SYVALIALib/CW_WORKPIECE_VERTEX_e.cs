/*
 * Top-face corners are 0 to 3 and bottom-face corners 4 to 7, in the same order, so adding 4 moves
 * a corner down, as TOPRIGHT 1 becomes 5; 8 to 10 are the centers.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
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
}
