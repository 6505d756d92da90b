// Stands in for the CAM add-in's mill machine and its setups (SYVALIALib.CWMachine, CWMillMachine,
// CWBaseSetup, CWSortOperationsLogic) and for its collections (ICWDispatchCollection).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYVALIALib;

namespace TBMHost.Cam
{
    public class CamMachine : CWMachine, CWMillMachine
    {
        public List<CamSetup> Setups { get; } = new List<CamSetup>();

        public int MachType => (int)CW_MACHINE_TYPES_e.CW_MILL_MACHINE;

        public object IGetEnumSetups() => new CamCollection(Setups);

        public object InsertMillSetup(object vAxis, object vOrigin, bool bUseOrigin, object pSetupAfter)
        {
            CamSetup objSetup = new CamSetup("Mill Part Setup" + (Setups.Count + 1), (double[])vAxis);
            Setups.Insert(pSetupAfter == null ? Setups.Count : Setups.IndexOf((CamSetup)pSetupAfter) + 1, objSetup);
            return objSetup;
        }

        public object CreateSortOperationsLogicInstance() => new CamSortOperationsLogic();

        /// <summary>
        /// Puts each setup's operations in machining order (the order of CWOperationsCatalog),
        /// keeping the plan's order among operations of one kind.
        /// </summary>
        public void SortOperations(CWSortOperationsOn_e eSortOn)
        {
            foreach (CamSetup objSetup in Setups)
            {
                List<CamOperation> listSorted = objSetup.Operations.OrderBy(objOper => (int)objOper.Catalog).ToList();
                objSetup.Operations.Clear();
                objSetup.Operations.AddRange(listSorted);
            }
        }
    }

    public class CamSortOperationsLogic : CWSortOperationsLogic
    {
    }

    public class CamSetup : CWBaseSetup
    {
        double[] m_dAxis;

        public CamSetup(string strName, double[] dAxis)
        {
            Name = strName;
            m_dAxis = dAxis;
        }

        public string Name { get; }

        public List<CamFeature> Features { get; } = new List<CamFeature>();

        /// <summary>
        /// The operation plan of the setup, in machining order once sorted.
        /// </summary>
        public List<CamOperation> Operations { get; } = new List<CamOperation>();

        public object Axis => m_dAxis;

        public object IGetEnumFeatures() => new CamCollection(Features);

        public void InsertFeatureAfter(object pFeature, object pFeatureAfter)
        {
            Features.Insert(pFeatureAfter == null ? Features.Count : Features.IndexOf((CamFeature)pFeatureAfter) + 1, (CamFeature)pFeature);
        }
    }

    public class CamCollection : ICWDispatchCollection
    {
        readonly IList m_listItems;

        public CamCollection(IList listItems)
        {
            m_listItems = listItems;
        }

        public int Count => m_listItems.Count;

        public object Item(int nIndex) => m_listItems[nIndex];
    }
}
