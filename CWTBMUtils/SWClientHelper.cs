/*
 * Gives callers a static way to pass the SolidWorks application object on to
 * CWSolidWorksTBMManager.SetSolidWorksApp.
 */
using SolidWorks.Interop.swconst;
using SWClient;

namespace CWTBMUtils
{
    public class SWClientHelper
    {
        /// <summary>
        /// set solid works app
        /// </summary>
        public static void SetSolidworksApp(object pSWApp)
        {
            CWSolidWorksTBMManager.SetSolidWorksApp(pSWApp);
        }
    }
}
