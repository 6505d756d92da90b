using SolidWorks.Interop.swconst;
using SWClient;

namespace CWTBMUtils
{
    public class SWClientHelper
    {
        /// <summary>
        /// create CWSolidWorksTBMManager Instance and set solid works app
        /// </summary>
        public static void SetSolidworksApp(object pSWApp)
        {
            // Forwards to the static setter; no instance is created here.
            SWClient.CWSolidWorksTBMManager.SetSolidWorksApp(pSWApp);
        }
    }
}
