/*
 * Categorizes features as unknown (0), automatic (1) or interactive (2), and
 * CWFeatureClass.GetCategory returns this enum.
 */
namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.Guid("E5A2E615-9616-4923-98EF-3AB96AE53311")]
    public enum CWFeatCategory_e
    {
        CW_FEAT_CATEGORY_UNKNOWN,
        CW_FEAT_CATEGORY_AUTOMATIC,
        CW_FEAT_CATEGORY_INTERACTIVE
    }
}
