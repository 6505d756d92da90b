/*
 * Shared constants: the INI version that is written and the number-format culture.
 */
namespace CWTBMMultisurface
{
    public static class CWMultiSurfaceManagerConstants
    {
        public const double INI_FILE_VERSION = 2.2;
        internal const string NUMBER_FORMAT_CULTURE = "en-US";
    }
}
