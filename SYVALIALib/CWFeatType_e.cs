/*
 * Feature machining types numbered by position, from NONE at 0 to WIREEDM at 4, so a default value
 * reads as NONE.
 */
namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.Guid("27FC452C-8E7E-4ACC-B762-CCAA3D80F632")]
    public enum CWFeatType_e
    {
        CW_FEAT_TYPE_NONE,
        CW_FEAT_TYPE_MILL,
        CW_FEAT_TYPE_TURN,
        CW_FEAT_TYPE_CAXIS,
        CW_FEAT_TYPE_WIREEDM
    }
}
