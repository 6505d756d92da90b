/*
 * Feed and clearance plane types: -1 marks an unhandled type and the rest count up from 0.
 * CW_NUM_CLR_PL_TYPES comes out as 5, which counts the five types before it.
 */
namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.Guid("238F1177-E25B-4184-B756-73CCE58E423B")]
    public enum CWFeedPlaneType
    {
        CW_CLR_PL_UNHANDLED_TYPE = -1,
        CW_FEEDABSOLUTE,
        CW_SETUPRELATIVE,
        CW_INCREMENTAL,
        CW_CLR_PL_ABOVE_TOP_OF_WPIECE,
        CW_CLR_SKIM_PLANE,
        CW_NUM_CLR_PL_TYPES
    }
}
