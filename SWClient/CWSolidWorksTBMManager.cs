/*
 * Acts as the single entry point that owns one reader per PMI kind (tolerance, ISO 286 fit,
 * surface finish) and forwards Update and Get calls to them. The SolidWorks application object
 * sits in a static field shared by every instance and read by the readers. SetSolidWorksApp
 * therefore has to run before any update, or the readers find no document. Update methods rescan
 * the model, while Get methods only append the cached results.
 */
namespace SWClient
{
    using System;
    using System.Collections.Generic;
    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swdimxpert;
    using SolidWorks.Interop.swconst;

    public partial class CWSolidWorksTBMManager
    {
        /// <summary>
        /// Static so that readers can reach it through GetSolidWorksApp without holding a manager
        /// reference.
        /// </summary>
        private static ISldWorks m_iSwApp;

        private CWTolerancePMIDataReader m_TolerancePMIDataReader;
        private CWISO286PMIDataReader m_ISO286PMIDataReader;
        private CWSurfaceFinishPMIDataReader m_SurfaceFinishPMIDataReader;

        public CWSolidWorksTBMManager()
        {
            m_TolerancePMIDataReader = new CWTolerancePMIDataReader();
            m_ISO286PMIDataReader = new CWISO286PMIDataReader();
            m_SurfaceFinishPMIDataReader = new CWSurfaceFinishPMIDataReader();
        }

        public void GetTolerancePMIDataList(ref List<CWTolerancePMIData> lstTolerancePMIData)
        {
            m_TolerancePMIDataReader.GetTolerancePMIDataList(ref lstTolerancePMIData);
        }

        public void UpdateTolerancePMIData()
        {
            m_TolerancePMIDataReader.UpdateTolerancePMIDataList();
        }

        public void GetISO286PMIDataList(ref List<CWISO286PMIData> lstISO286PMIData)
        {
            m_ISO286PMIDataReader.GetISO286PMIDataList(ref lstISO286PMIData);
        }

        public void UpdateISO286PMIData()
        {
            m_ISO286PMIDataReader.UpdateISO286PMIDataList();
        }

        public void GetSurfaceFinishPMIDataList(ref List<CWSurfaceFinishPMIData> lstSurfaceFinishPMIData)
        {
            m_SurfaceFinishPMIDataReader.GetSurfaceFinishPMIDataList(ref lstSurfaceFinishPMIData);
        }

        public void UpdateSurfaceFinishPMIData()
        {
            m_SurfaceFinishPMIDataReader.UpdateSurfaceFinishPMIDataList();
        }

        public static ISldWorks GetSolidWorksApp()
        {
            return m_iSwApp;
        }

        public static void SetSolidWorksApp(Object iSLDWrks)
        {
            // The explicit cast throws if the object passed in is not an ISldWorks.
            m_iSwApp = (ISldWorks)iSLDWrks;
        }

        public swLengthUnit_e GetSWDocUnit()
        {
            // Meters is returned whenever there is no application or no active document.
            swLengthUnit_e swDocUnit = swLengthUnit_e.swMETER;

            if (null == m_iSwApp)
                return swDocUnit;

            ModelDoc2 objSwModelDoc = null;

            objSwModelDoc = m_iSwApp.IActiveDoc2;
            if (null == objSwModelDoc)
                return swDocUnit;

            // The document's integer LengthUnit is cast straight to the enum without a range
            // check.
            swDocUnit = (swLengthUnit_e)objSwModelDoc.LengthUnit;

            return swDocUnit;
        }

        /// <summary>
        /// This method checks whether the License of PAD is regsitered or not.
        /// </summary>
        public static bool GetPADLicenseStatus()
        {
            // Starts true, so only a null DimXpert manager reports unlicensed; an exception from
            // the lookup is swallowed and still yields true.
            bool bIsLicenseRegisterd = true;

            
            try
            {
                DimXpertManager swDimXpertManagerApp = GetDimXpertManager();

                if(null == swDimXpertManagerApp)
                {
                    bIsLicenseRegisterd = false;
                }                
            }
            catch (Exception)
            {
                //no license to do anything
                //Do Nothing
            }            

            return bIsLicenseRegisterd;
        }
    }    
}
