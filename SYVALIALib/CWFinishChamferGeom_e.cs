/*
 * Two chamfer geometry choices: the apex is 0 and the outer geometry is 1.
 */
namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.Guid("8F9097D9-0727-45C5-8F4C-BEFBFFDB60D6")]
    public enum CWFinishChamferGeom_e
    {
        CW_FIN_CHAMFER_APEX,
        CW_FIN_CHAMFER_OUTER_GEOM
    }
}
