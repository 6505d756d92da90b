/*
 * Two creation criteria numbered by position: SINGLE is 0 and MULTIPLE is 1.
 */
namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.Guid("FAE31DC4-F20E-4BB3-A2FF-4FCA4A25AE44")]
    public enum CWFeatureCreationCriteriaType_e
    {
        CW_FEAT_CREATION_STYLE_SINGLE,
        CW_FEAT_CREATION_STYLE_MULTIPLE
    }
}
