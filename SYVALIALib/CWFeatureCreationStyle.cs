namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.Guid("9D04D076-1DDB-43F7-B1C9-2ED722EB2A48")]
    public enum CWFeatureCreationStyle
    {
        /// <summary>
        /// AFR is 0 and MFGVIEW is 1. This enum type has no _e suffix, unlike most of the
        /// library's enums.
        /// </summary>
        CW_FEAT_EXTRACT_METHOD_AFR,
        CW_FEAT_EXTRACT_METHOD_MFGVIEW
    }
}
