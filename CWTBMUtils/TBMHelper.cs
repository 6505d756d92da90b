/*
 * Static pass-throughs to the client managers: one returns the version string reported by the
 * SyvaLia manager instance, the other hands the SolidWorks application object on exactly as
 * SWClientHelper does.
 */
using SolidWorks.Interop.swconst;
using SWClient;
using CWClient;

namespace CWTBMUtils
{
    public class TBMHelper
    {
        /// <summary>
        /// validates SyvaLia version
        /// </summary>
        public static string Validate_CWVersion()
        {
            CWSyvaLiaTBMManager cwManager = CWSyvaLiaTBMManager.GetInstance();
            string strVersion = cwManager.Validate_CWVersion();

            return strVersion;
        }

        /// <summary>
        /// set solid works app
        /// </summary>
        public static void SetSolidworksApp(object pSWApp)
        {
            CWSolidWorksTBMManager.SetSolidWorksApp(pSWApp);
        }
    }
}
