/*
 * Names three feed-speed sources; members without explicit values take 0, 1 and 2 in order.
 */
namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.Guid("0D9F005D-914C-44AD-9FB0-5B783CED513F")]
    public enum CWFeedSpeedMethod
    {
        CW_FEED_SPEED_BY_OPERATION,
        CW_FEED_SPEED_BY_LIBRARY,
        CW_FEED_SPEED_BY_TOOL
    }
}
