/*
 * Holds the version that WriteIniFile records in the settings file.
 */
namespace CWTBMISO286
{
    static public class CWISO286ManagerConstants
    {
        public const double INI_FILE_VERSION = 2.2;
    }
}
