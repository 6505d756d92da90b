/*
 * Exposes one shared CWSyvaLiaTBMManager that hands every request (feature listing, strategy
 * lookup, multi-surface insertion, version check and the active-document EMF, GOP, GTP and sort
 * steps) straight to the CWUtility it owns.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.sldworks;


namespace CWClient
{
    //SyvaLiaTBM class is used to create SyvaLia Features using SyvaLia TBM
    public class CWSyvaLiaTBMManager
    {
        /// <summary>
        /// Created lazily by GetInstance and returned on every later call. The public constructor
        /// can still make separate managers, and each one gets its own CWUtility.
        /// </summary>
        private static CWSyvaLiaTBMManager m_SyvaLiaTBMManager;
        private CWUtility           m_objCWUtility;

        //Default SyvaLiaTBM Class constructor
        public CWSyvaLiaTBMManager()
        {
            m_objCWUtility =      new CWUtility();
        }

        /// <summary>
        /// The first call builds the instance; there is no locking around the null check.
        /// </summary>
        public static CWSyvaLiaTBMManager GetInstance()
        {
            if(m_SyvaLiaTBMManager == null)
            {
                m_SyvaLiaTBMManager = new CWSyvaLiaTBMManager();
            }

            return m_SyvaLiaTBMManager;
        }

        /// <summary>
        /// The list is passed by ref, so the utility may fill it or replace the caller's reference.
        /// </summary>
        public void GetSyvaLiaFeatureList(ref List<CWSyvaLiaFeature> objSyvaLiaFeatureList)
        {
            m_objCWUtility.GetSyvaLiaFeatureList(ref objSyvaLiaFeatureList);
        }

        public void UpdateSyvaLiaFeatureList()
        {
            m_objCWUtility.UpdateSyvaLiaFeatureList();
        }
        public string GetFeatureDefaultStrategy(FeatureIndex_e eFeatureIndex)
        {
            return m_objCWUtility.GetFeatureDefaultStrategy(eFeatureIndex);
        }

        public void GetAllFeatureStrategies(FeatureIndex_e eFeatureIndex, StringCollection strStrategyCollection)
        {
            m_objCWUtility.GetAllFeatureStrategies(eFeatureIndex, strStrategyCollection);
        }

        public bool InsertMultiSurfaceFeature(IList<Face2> listOfFaces, string strStrategy, double dLowerRange, double dUpperRange)
        {
            return m_objCWUtility.InsertMultiSurfaceFeature(listOfFaces, strStrategy, dLowerRange, dUpperRange);
        }

        /// <summary>
        /// The null guards in the Do methods only matter if m_objCWUtility is cleared, because the
        /// constructor always sets it.
        /// </summary>
        public void DoEMF()
        {
            if (m_objCWUtility == null)
            {
                return;
            }
            m_objCWUtility.ActiveDocEMF();
        }

        public void DoGOP()
        {
            if (m_objCWUtility == null)
            {
                return;
            }
            m_objCWUtility.ActiveDocGOP();
        }

        public void DoSortOperation()
        {
            if (m_objCWUtility == null)
            {
                return;
            }
            m_objCWUtility.SortOperations();
        }

        public void DoGTP()
        {
            if (m_objCWUtility == null)
            {
                return;
            }
            m_objCWUtility.ActiveDocGTP();
        }

        /// <summary>
        /// Unlike the Do methods, this calls the utility without a null check and returns whatever
        /// message string it produces.
        /// </summary>
        public string Validate_CWVersion()
        {
            string strAssembleMessage = "";
            strAssembleMessage = m_objCWUtility.Validate_CWVersion();
            return strAssembleMessage;
        }
       
    }
}
