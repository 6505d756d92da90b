/*
 * Finds the add-in's application object inside the current process by calling a function exported
 * from an already loaded module, caches it, and sends every other call through that lookup.
 * Feature reading goes from the active part document to its single machine, then to that machine's
 * setups, then to each unsuppressed feature in those setups. Each of those features is wrapped and
 * stored in a list that UpdateSyvaLiaFeatureList rebuilds and GetSyvaLiaFeatureList hands out.
 * Strategy queries map a public feature index to a volume type and catalog pair, then ask a
 * temporary mill feature for its technology data. InsertMultiSurfaceFeature combines the machine
 * lookup, a setup, a new feature and SetFeatAttribute to add a surface-finish feature for given
 * faces. Most methods catch their own exceptions, so a failure shows up as an empty or partial
 * list, an empty string or false.
 */
using SYVALIALib;
using SolidWorks.Interop.sldworks;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace CWClient
{
    /// <summary>
    /// Wraps the running SyvaLia add-in. Every public call looks up the application object first
    /// and quietly does nothing, or returns an empty result, when it cannot be found.
    /// </summary>
    public class CWUtility
    {
        /// <summary>
        /// Cached application object. It stays null until a lookup succeeds, and while it is null
        /// every call to GetSyvaLiaAppication scans the process modules again.
        /// </summary>
        CWApp m_objSyvaLiaApp = null;
        /// <summary>
        /// Wrapped features from the last read. Created once in the constructor, cleared and
        /// refilled by UpdateSyvaLiaFeatureList, and copied out by GetSyvaLiaFeatureList.
        /// </summary>
        List<CWSyvaLiaFeature> m_SyvaLiaFeatureList = null;
        /// <summary>
        /// Receives the answers Callback_CWMsg chooses for the add-in's message boxes.
        /// CloseSyvaLiaApp uses it to detach the CWMsg handler and then clears it.
        /// </summary>
        CWEventGenerator m_objEventGenerator;
        /// <summary>
        /// Handler kept so that CloseSyvaLiaApp can pass the same delegate instance when it removes
        /// the CWMsg subscription.
        /// </summary>
        _IDialogEvents_CWMsgEventHandler m_CWMsgEventHandler;
        /// <summary>
        /// Managed shape of the native GetAppDispObj export. It uses stdcall and hands the
        /// application back as an IDispatch out parameter, which arrives as a dynamic object.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate long GetAppDispObj([MarshalAs(UnmanagedType.IDispatch)] out dynamic oCWApp);

        /// <summary>
        /// Tries the lookup at once, so the application is cached early when it is already loaded.
        /// A failed lookup is not an error here, because later calls retry it.
        /// </summary>
        public CWUtility()
        {
            GetSyvaLiaAppication();
            m_SyvaLiaFeatureList = new List<CWSyvaLiaFeature>();
        }
        /// <summary>
        /// Returns the cached object when one is held. Otherwise it walks the modules of the
        /// current process, and for each module whose name starts with "CWApi" (case ignored) it
        /// loads that file, resolves GetAppDispObj and calls it. Each match overwrites the field,
        /// so the last matching module decides the result. Any exception ends the scan and returns
        /// whatever is cached so far, possibly null.
        /// </summary>
        private CWApp GetSyvaLiaAppication()
        {
            if (m_objSyvaLiaApp != null)
            {
                return m_objSyvaLiaApp;
            }
            try
            {
                Process pCurrentProcess = Process.GetCurrentProcess();
                foreach (ProcessModule module in pCurrentProcess.Modules)
                {
                    // The prefix test ignores case under the invariant culture, so a module named
                    // "cwapi..." also matches.
                    if (module.ModuleName.StartsWith("CWApi", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Set DLL directory path so that LoadLibrary can resolve dependency DLL.
                        CWNativeMethods.SetDllDirectory(Path.GetDirectoryName(module.FileName));

                        // There is a better approach to export the API functions from a DLL
                        // https://msdn.microsoft.com/en-us/library/ms172905.aspx, in the interest of time and as 
                        // this does work we are using this.
                        IntPtr ptrModule = CWNativeMethods.LoadLibrary(module.FileName);
                        // Looks up the export by name in the module just loaded. The name must
                        // match the native export exactly.
                        IntPtr ptrGetAppDispObj = CWNativeMethods.GetProcAddress(ptrModule, "GetAppDispObj");
                        // Wraps the raw function pointer in the stdcall delegate declared above so
                        // it can be invoked from managed code.
                        GetAppDispObj getAppDispObj = (GetAppDispObj)Marshal.GetDelegateForFunctionPointer(ptrGetAppDispObj, typeof(GetAppDispObj));
                        dynamic objSyvaLiaApp = null;
                        // The returned status is not checked. Success is judged by the cast on the
                        // next line.
                        getAppDispObj.Invoke(out objSyvaLiaApp);
                        // The "as" cast leaves the field null when the returned object is not a
                        // CWApp, so the next public call tries the lookup again.
                        m_objSyvaLiaApp = objSyvaLiaApp as SYVALIALib.CWApp;
                    }
                }
            }
            catch (Exception ex)
            { }

            return m_objSyvaLiaApp;
        }
        /// <summary>
        /// Appends to the caller's list without clearing it. The list reflects the last call to
        /// UpdateSyvaLiaFeatureList and is empty until that has run.
        /// </summary>
        public void GetSyvaLiaFeatureList(ref List<CWSyvaLiaFeature> objSyvaLiaFeatureList)
        {
            // Only the stored list is read here. Call UpdateSyvaLiaFeatureList first to get
            // current features, otherwise the caller receives whatever the last read left.
            objSyvaLiaFeatureList.AddRange(m_SyvaLiaFeatureList);
        }
        public void UpdateSyvaLiaFeatureList()
        {
            // Clearing before the read keeps features from an earlier call from appearing twice.
            if (m_SyvaLiaFeatureList.Count > 0)
            {
                m_SyvaLiaFeatureList.Clear();
            }
            // If the read throws partway, the list keeps only the features added before the
            // failure.
            ReadSyvaLiaFeatures();
        }
        /// <summary>
        /// Collects every setup from GetAllSyvaLiaFeatureSetups, then adds each non-null,
        /// unsuppressed feature of each setup to m_SyvaLiaFeatureList in setup order and then
        /// collection order. It never clears the list itself, which is why UpdateSyvaLiaFeatureList
        /// clears it first.
        /// </summary>
        private void ReadSyvaLiaFeatures()
        {
            try
            {
                List<CWBaseSetup> listPartSetups = new List<CWBaseSetup>();

                long lNumPartSetups = 0;
                // The count returned here is not used. The loop goes by the list itself.
                GetAllSyvaLiaFeatureSetups(ref listPartSetups, ref lNumPartSetups);
                foreach (CWBaseSetup baseSetup in listPartSetups)
                {
                    // Setups are added to the list without a null check, so the null test is
                    // needed here.
                    if (baseSetup != null)
                    {
                        ICWDispatchCollection objFCollection = (ICWDispatchCollection)baseSetup.IGetEnumFeatures();
                        if (objFCollection != null)
                        {
                            var count = objFCollection.Count;
                            for (int i = 0; i < count; i++)
                            {
                                // Collection indexing is zero-based here, from 0 to Count - 1. An
                                // item that is not a CWFeature makes the cast throw, and the whole
                                // read stops.
                                CWFeature objCWFeature = (CWFeature)objFCollection.Item(i);
                                // Suppressed features are left out, so the list holds only
                                // features that are currently active.
                                if ((objCWFeature != null) && (objCWFeature.Suppressed == false))
                                {
                                    // The COM feature is passed by reference to the wrapper's
                                    // constructor.
                                    CWSyvaLiaFeature objFeature = new CWSyvaLiaFeature(ref objCWFeature);
                                    m_SyvaLiaFeatureList.Add(objFeature);
                                }
                            }
                        }

                    }
                }

            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Fills the caller's list with every setup of every machine from GetAllSyvaLiaMachines and
        /// sets the count to the list's size afterward. For example, an empty list and one machine
        /// with three setups give a count of 3. Because the list is not cleared, entries the caller
        /// already had are counted too.
        /// </summary>
        void GetAllSyvaLiaFeatureSetups(ref List<CWBaseSetup> listPartSetups, ref long lNumPartSetups)
        {
            try
            {
                lNumPartSetups = 0;

                List<CWMachine> listCWMachines = new List<CWMachine>();

                long lNumMachines = 0;

                // At most one machine comes back, and only when the active document is a part.
                GetAllSyvaLiaMachines(ref listCWMachines, ref lNumMachines);

                foreach (CWMachine cwMachine in listCWMachines)
                {
                    // A null machine can reach this point, because GetAllSyvaLiaMachines adds
                    // whatever IGetMachine returns without checking it.
                    if (cwMachine != null)
                    {
                        ICWDispatchCollection objSetupCollection = (ICWDispatchCollection)cwMachine.IGetEnumSetups();

                        if (objSetupCollection != null)
                        {
                            var count = objSetupCollection.Count;
                            for (int i = 0; i < count; i++)
                            {
                                // Each item is added as is, including null, and
                                // ReadSyvaLiaFeatures skips nulls.
                                CWBaseSetup baseSetup = (CWBaseSetup)objSetupCollection.Item(i);
                                listPartSetups.Add(baseSetup);
                            }
                        }
                    }
                }

                // This sits after the loop, so an exception inside the loop leaves the count at 0
                // while the list may already hold some setups.
                lNumPartSetups += listPartSetups.Count;
            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Adds the active part document's machine to the list and sets the count to 1. It returns
        /// without changes when there is no application, no active document, or the document is not
        /// a part. Any exception is caught here.
        /// </summary>
        private void GetAllSyvaLiaMachines(ref List<CWMachine> listCWMachines, ref long lNumMachines)
        {
            try
            {
                CWApp objSyvaLiaApp = GetSyvaLiaAppication();
                if (objSyvaLiaApp == null)
                    return;

                CWDoc objCWDoc = (CWDoc)objSyvaLiaApp.IGetActiveDoc();

                if (objCWDoc == null)
                    return;

                // Only part documents have the single machine this code reads. Other document
                // types leave the list empty.
                if ((int)CW_DOC_TYPE_e.CW_DOC_PART != objCWDoc.GetDocType())
                    return;

                CWPartDoc objCWPartDoc = (CWPartDoc)objCWDoc;
                if (objCWPartDoc == null)
                    return;

                CWMachine objCWMachine = (CWMachine)objCWPartDoc.IGetMachine();

                // The count becomes 1 even if IGetMachine returned null, and that null is still
                // added.
                lNumMachines = 1;
                listCWMachines.Add(objCWMachine);
            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Turns off silent mode, removes the CWMsg subscription if an event generator is set, and
        /// clears both event fields. Only the local variable is set to null at the end, so the
        /// cached application in m_objSyvaLiaApp is kept and reused by later calls.
        /// </summary>
        public void CloseSyvaLiaApp()
        {
            try
            {
               

                CWApp objSyvaLiaApp = GetSyvaLiaAppication();

                if (objSyvaLiaApp == null)
                    return;

                // Undoes SetCWInSilentMode, so the add-in can show its dialogs again.
                objSyvaLiaApp.SilentMode = false;

                if (m_objEventGenerator != null)
                {
                    // ComAwareEventInfo lets the handler be removed through the COM event
                    // interface of the event source.
                    ComAwareEventInfo info = new ComAwareEventInfo(typeof(SYVALIALib._IDialogEvents_Event), "CWMsg");

                    // Removal needs the same delegate instance that was subscribed, which is why
                    // it is kept in m_CWMsgEventHandler.
                    info.RemoveEventHandler(m_objEventGenerator, m_CWMsgEventHandler);


                } 
                // These are cleared even when no generator was set, so a second call skips the
                // removal step.
                m_CWMsgEventHandler = null;
                m_objEventGenerator = null;

                objSyvaLiaApp = null;
            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Chooses an automatic answer for a message box and sends it through m_objEventGenerator.
        /// The box type arrives as the sum of an icon value and a buttons value, so each case
        /// matches one icon-and-buttons pair. If no event generator is set, the call throws and the
        /// catch returns without sending an answer.
        /// </summary>
        void Callback_CWMsg(int nMsgboxType, int nID, string strMsg)
        {
            try
            {

                switch (nMsgboxType)
                {
                    // Stop icon with Yes/No buttons. Only the two message IDs below are answered
                    // Yes, and every other ID is answered No.
                    case ((int)CW_MESSAGE_BOX_ICON.CW_MESSAGE_BOX_ICON_STOP + (int)CW_MESSAGE_BOX_BUTTONS.CW_MESSAGE_BOX_BUTTONS_YESNO):
                        switch (nID)
                        {
                            case (int)CW_MessageID_e.CW_MSG_ID_MULTIPLE_DELETE_PRFL:
                                m_objEventGenerator.SetResponse((int)CW_MESSAGE_BOX_RETURN.CW_MESSAGE_BOX_RETURN_YES);
                                break;
                            case (int)CW_MessageID_e.CW_MSG_ID_MULTIPLE_DOCUMENTS:
                                m_objEventGenerator.SetResponse((int)CW_MESSAGE_BOX_RETURN.CW_MESSAGE_BOX_RETURN_YES);
                                break;
                            default:
                                m_objEventGenerator.SetResponse((int)CW_MESSAGE_BOX_RETURN.CW_MESSAGE_BOX_RETURN_NO);
                                break;
                        }
                        break;

                    // Information icon with an OK button is always answered OK.
                    case ((int)CW_MESSAGE_BOX_ICON.CW_MESSAGE_BOX_ICON_INFORMATION + (int)CW_MESSAGE_BOX_BUTTONS.CW_MESSAGE_BOX_BUTTONS_OK):
                        m_objEventGenerator.SetResponse((int)CW_MESSAGE_BOX_RETURN.CW_MESSAGE_BOX_RETURN_OK);
                        break;
                    default:
                        // Any other icon-and-buttons combination is answered Cancel.
                        m_objEventGenerator.SetResponse((int)CW_MESSAGE_BOX_RETURN.CW_MESSAGE_BOX_RETURN_CANCEL);
                        break;
                }
            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Silent mode suppresses the add-in's dialogs. CloseSyvaLiaApp turns it back off.
        /// </summary>
        public void SetCWInSilentMode()
        {
            try
            {
                CWApp objSyvaLiaApp = GetSyvaLiaAppication();

                if (objSyvaLiaApp == null)
                    return;

                // Stays on until CloseSyvaLiaApp sets it back to false. Dialogs then need answers
                // such as the ones Callback_CWMsg gives.
                objSyvaLiaApp.SilentMode = true;

            }
            catch (System.Exception ex)
            { }
        }
        /// <summary>
        /// Calls ActiveDocEMF on whatever document the application has active. Unlike
        /// SortOperations, this method does not check the document type.
        /// </summary>
        public void ActiveDocEMF()
        {
            try
            {
                CWApp objSyvaLiaApp = GetSyvaLiaAppication();

                if (objSyvaLiaApp == null)
                    return;

                objSyvaLiaApp.ActiveDocEMF();

            }
            catch (System.Exception ex)
            { }
        }

        /// <summary>
        /// Same pattern as ActiveDocEMF, but passes the topology-based associativity option to
        /// ActiveDocGOP.
        /// </summary>
        public void ActiveDocGOP()
        {
            try
            {
                CWApp objSyvaLiaApp = GetSyvaLiaAppication();

                if (objSyvaLiaApp == null)
                    return;

                objSyvaLiaApp.ActiveDocGOP((int)CW_ASSOCIATIVITY_OPTIONS_e.CW_AO_TOPO_BASED);

            }
            catch (System.Exception ex)
            { }
        }
        /// <summary>
        /// Sorts the operations of the active part document's machine, grouped by setup. Non-part
        /// documents, a missing machine and additive machines are all skipped without any change.
        /// </summary>
        public void SortOperations()
        {
            try
            {
                CWApp objSyvaLiaApp = GetSyvaLiaAppication();

                if (objSyvaLiaApp == null)
                    return;

                CWDoc objCWDoc = (CWDoc)objSyvaLiaApp.IGetActiveDoc();

                if (objCWDoc == null)
                    return;

                if ((int)CW_DOC_TYPE_e.CW_DOC_PART != objCWDoc.GetDocType())
                    return;

                CWPartDoc objCWPartDoc = (CWPartDoc)objCWDoc;
                if (objCWPartDoc == null)
                    return;

                CWMachine objCWMachine = (CWMachine)objCWPartDoc.IGetMachine();

                if (objCWMachine == null)
                    return;

                // Additive machines are left unsorted. Every other machine type continues to the
                // sort.
                if (objCWMachine.MachType == (int)CW_MACHINE_TYPES_e.CW_ADDITIVE_MACHINE)
                {
                    return;
                }
                

                var objSortOperations = (CWSortOperationsLogic)objCWMachine.CreateSortOperationsLogicInstance();
                // The sort acts on the machine's own operations, with setup as the sort grouping.
                objCWMachine.SortOperations(CWSortOperationsOn_e.CW_SORT_OP_ON_SETUP);

            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Same pattern as ActiveDocEMF, calling ActiveDocGTP on the active document.
        /// </summary>
        public void ActiveDocGTP()
        {
            try
            {
                CWApp objSyvaLiaApp = GetSyvaLiaAppication();

                if (objSyvaLiaApp == null)
                    return;

                objSyvaLiaApp.ActiveDocGTP();

            }
            catch (System.Exception ex)
            { }
        }
        /// <summary>
        /// Asks the active document, of any type, to refresh its tree views. It does nothing when
        /// there is no application or no document.
        /// </summary>
        public void UpdateCWTrees()
        {
            try
            {
                CWApp objSyvaLiaApp = GetSyvaLiaAppication();

                if (objSyvaLiaApp == null)
                    return; 

                CWDoc objCWDoc = (CWDoc)objSyvaLiaApp.IGetActiveDoc();
                if (objCWDoc == null)
                    return;

                objCWDoc.UpdateSyvaLiaTreeViews();
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// Maps a public feature index to a volume type and catalog pair and passes them to the
        /// private overload. For example, CW_CIRCULAR_POCKET_FEATURE becomes CW_POCKET_VOLUME with
        /// CW_FEAT_PKT_CIRC. Holes and multi-surface features pass CW_FEAT_UNKNOWN as the catalog.
        /// Any index not listed returns an empty string.
        /// </summary>
        public string GetFeatureDefaultStrategy(FeatureIndex_e eFeatureIndex)
        {
            string strRetStrategy = "";
            switch (eFeatureIndex)
            {
                case FeatureIndex_e.CW_HOLE_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_HOLE_VOLUME, CWFeatureCatalog_e.CW_FEAT_UNKNOWN);
                        break;
                    }
                case FeatureIndex_e.CW_COUNTERSINK_HOLE_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_HOLECTRSUNK_VOLUME, CWFeatureCatalog_e.CW_FEAT_UNKNOWN);
                        break;
                    }
                case FeatureIndex_e.CW_COUNTERBORE_HOLE_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_HOLECTRBORE_VOLUME, CWFeatureCatalog_e.CW_FEAT_UNKNOWN);
                        break;
                    }
                case FeatureIndex_e.CW_RECTANGULAR_POCKET_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_POCKET_VOLUME, CWFeatureCatalog_e.CW_FEAT_PKT_RECT);
                        break;
                    }
                case FeatureIndex_e.CW_CIRCULAR_POCKET_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_POCKET_VOLUME, CWFeatureCatalog_e.CW_FEAT_PKT_CIRC);
                        break;
                    }
                case FeatureIndex_e.CW_IREGULAR_WRAPPED_POCKET_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_POCKET_VOLUME, CWFeatureCatalog_e.CW_FEAT_PKT_IRR);
                        break;
                    }
                case FeatureIndex_e.CW_RECTANGULAR_SLOT_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_SLOT_VOLUME, CWFeatureCatalog_e.CW_FEAT_SLOT_RECT);
                        break;
                    }
                case FeatureIndex_e.CW_IRREGULAR_WRAPPED_SLOT_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_SLOT_VOLUME, CWFeatureCatalog_e.CW_FEAT_SLOT_IRR);
                        break;
                    }
                case FeatureIndex_e.CW_RECTANGULAR_CORNER_SLOT_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_SLOT_VOLUME, CWFeatureCatalog_e.CW_FEAT_CORNERSLOT_RECT);
                        break;
                    }
                case FeatureIndex_e.CW_IRREGULAR_CORNER_SLOT_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_SLOT_VOLUME, CWFeatureCatalog_e.CW_FEAT_CORNERSLOT_IRR);
                        break;
                    }
                case FeatureIndex_e.CW_CIRCULAR_BOSS_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_BOSS_VOLUME, CWFeatureCatalog_e.CW_FEAT_BOSS_CIRC);
                        break;
                    }
                case FeatureIndex_e.CW_IRREGULAR_WRAPPED_PERIMETER_BOSS_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_BOSS_VOLUME, CWFeatureCatalog_e.CW_FEAT_BOSS_IRR);
                        break;
                    }
                case FeatureIndex_e.CW_RECTANGULAR_BOSS_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_BOSS_VOLUME, CWFeatureCatalog_e.CW_FEAT_BOSS_RECT);
                        break;
                    }
                case FeatureIndex_e.CW_OBROUND_POCKET_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_POCKET_VOLUME, CWFeatureCatalog_e.CW_FEAT_PKT_OBROUND);
                        break;
                    }
                case FeatureIndex_e.CW_OBROUND_BOSS_FEATURE:
                    {
                        // Obround bosses pass the same catalog value as rectangular bosses.
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_BOSS_VOLUME, CWFeatureCatalog_e.CW_FEAT_BOSS_RECT);
                        break;
                    }
                case FeatureIndex_e.CW_MULTISURFACE_FEATURE:
                    {
                        strRetStrategy = GetFeatureDefaultStrategy(CWVolumeType_e.CW_MULTIFACE_VOLUME, CWFeatureCatalog_e.CW_FEAT_UNKNOWN);
                        break;
                    }
            }
            return strRetStrategy;
        }
        /// <summary>
        /// Creates a throw-away mill feature, only so the technology database can be asked for its
        /// default strategy. The feature is not inserted into any setup.
        /// </summary>
        string GetFeatureDefaultStrategy(CWVolumeType_e eFeatureSubType, CWFeatureCatalog_e eFeatureCatalog)
        {
            string strRetStrategy = "";
            try
            {
                CWApp objSyvaLiaApp = GetSyvaLiaAppication();
                if (objSyvaLiaApp == null)
                    return strRetStrategy;

                CWFeatureFactory objFeatureFactory = (CWFeatureFactory)objSyvaLiaApp.CreateFeatureFactory();

                if (objFeatureFactory == null)
                    return strRetStrategy;

                // The first argument is passed by reference in the same place where
                // InsertMultiSurfaceFeature passes the first element of a setup's axis array.
                double dTestAxis = 1;
                // Both enum values reach the factory as plain integers. If the returned object is
                // not a CWFeature, the cast throws and the empty string is returned.
                CWFeature objCWFeature = (CWFeature)objFeatureFactory.CreateMillFeature(ref dTestAxis, (int)eFeatureSubType, (int)eFeatureCatalog);

                if (objCWFeature == null)
                    return strRetStrategy;

                int nAttributeId = 0;
                // Only the strategy name is returned. The attribute id that comes back with it is
                // discarded.
                objCWFeature.GetDefaultStrategyFromTechDB(out strRetStrategy, out nAttributeId);
            }
            catch (System.Exception ex)
            {

            }
            return strRetStrategy;
        }
        /// <summary>
        /// Uses the same index-to-pair mapping as GetFeatureDefaultStrategy and appends the
        /// resulting strategy names to the caller's collection. An index not listed leaves the
        /// collection untouched.
        /// </summary>
        public void GetAllFeatureStrategies(FeatureIndex_e eFeatureIndex, System.Collections.Specialized.StringCollection strStrategyCollection)
        {
            switch (eFeatureIndex)
            {
                case FeatureIndex_e.CW_HOLE_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_HOLE_VOLUME, CWFeatureCatalog_e.CW_FEAT_UNKNOWN, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_COUNTERSINK_HOLE_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_HOLECTRSUNK_VOLUME, CWFeatureCatalog_e.CW_FEAT_UNKNOWN, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_COUNTERBORE_HOLE_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_HOLECTRBORE_VOLUME, CWFeatureCatalog_e.CW_FEAT_UNKNOWN, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_RECTANGULAR_POCKET_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_POCKET_VOLUME, CWFeatureCatalog_e.CW_FEAT_PKT_RECT, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_CIRCULAR_POCKET_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_POCKET_VOLUME, CWFeatureCatalog_e.CW_FEAT_PKT_CIRC, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_IREGULAR_WRAPPED_POCKET_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_POCKET_VOLUME, CWFeatureCatalog_e.CW_FEAT_PKT_IRR, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_RECTANGULAR_SLOT_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_SLOT_VOLUME, CWFeatureCatalog_e.CW_FEAT_SLOT_RECT, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_IRREGULAR_WRAPPED_SLOT_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_SLOT_VOLUME, CWFeatureCatalog_e.CW_FEAT_SLOT_IRR, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_RECTANGULAR_CORNER_SLOT_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_SLOT_VOLUME, CWFeatureCatalog_e.CW_FEAT_CORNERSLOT_RECT, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_IRREGULAR_CORNER_SLOT_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_SLOT_VOLUME, CWFeatureCatalog_e.CW_FEAT_CORNERSLOT_IRR, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_CIRCULAR_BOSS_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_BOSS_VOLUME, CWFeatureCatalog_e.CW_FEAT_BOSS_CIRC, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_IRREGULAR_WRAPPED_PERIMETER_BOSS_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_BOSS_VOLUME, CWFeatureCatalog_e.CW_FEAT_BOSS_IRR, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_RECTANGULAR_BOSS_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_BOSS_VOLUME, CWFeatureCatalog_e.CW_FEAT_BOSS_RECT, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_OBROUND_POCKET_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_POCKET_VOLUME, CWFeatureCatalog_e.CW_FEAT_PKT_OBROUND, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_OBROUND_BOSS_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_BOSS_VOLUME, CWFeatureCatalog_e.CW_FEAT_BOSS_RECT, strStrategyCollection);
                        break;
                    }
                case FeatureIndex_e.CW_MULTISURFACE_FEATURE:
                    {
                        GetAllFeatureStrategies(CWVolumeType_e.CW_MULTIFACE_VOLUME, CWFeatureCatalog_e.CW_FEAT_UNKNOWN, strStrategyCollection);
                        break;
                    }
            }
        }
        /// <summary>
        /// Strategy names come from a temporary mill feature's attribute list. A failure leaves the
        /// collection as it was.
        /// </summary>
        void GetAllFeatureStrategies(CWVolumeType_e eFeatureSubType, CWFeatureCatalog_e eFeatureCatalog, System.Collections.Specialized.StringCollection strStrategyCollection)
        {
            try
            {
                CWApp objSyvaLiaApp = GetSyvaLiaAppication();
                if (objSyvaLiaApp == null)
                    return;

                CWFeatureFactory objFeatureFactory = (CWFeatureFactory)objSyvaLiaApp.CreateFeatureFactory();

                if (objFeatureFactory == null)
                    return;

                double dTestAxis = 1;
                CWMillFeature objCWMillFeature = (CWMillFeature)objFeatureFactory.CreateMillFeature(ref dTestAxis, (int)eFeatureSubType, (int)eFeatureCatalog);

                if (objCWMillFeature == null)
                    return;

                // The attribute list comes back as an object array through COM.
                object[] objAttrNames = (object[])objCWMillFeature.IGetAllAttributes();

                // The cast to string[] works only when the runtime array really is a string array.
                // Otherwise it throws, and the catch leaves the collection unchanged.
                strStrategyCollection.AddRange((string[])objAttrNames);
            }
            catch (System.Exception ex)
            { }
        }
        /// <summary>
        /// Adds one surface-finish feature over the given faces to each mill machine of the active
        /// part, and returns true once any feature has been inserted. The feature goes into the
        /// machine's first setup, or into a new mill setup when the machine has none. After
        /// insertion the strategy is applied by name and the feature is renamed with the range.
        /// </summary>
        public bool InsertMultiSurfaceFeature(IList<Face2> listOfFaces, string strStrategy, double dLowerRange, double dUpperRange)
        {
            bool bRetVal = false;
            CWApp objSyvaLiaApp = null;
            try
            {
                objSyvaLiaApp = GetSyvaLiaAppication();

                if (objSyvaLiaApp == null)
                    return bRetVal;

                List<CWMachine> listCWMachines = new List<CWMachine>();

                long lNumMachines = 0;
                // Unlike the private machine lookup, GetAllMachines lets exceptions escape. Here
                // they are caught by this method's try block.
                GetAllMachines(ref listCWMachines, ref lNumMachines);

                foreach (CWMachine cwMachine in listCWMachines)
                {

                    // A null machine makes this property read throw, and the method then returns
                    // false.
                    if (cwMachine.MachType == (int)CW_MACHINE_TYPES_e.CW_MILL_MACHINE)
                    {
                        ICWDispatchCollection objSetupCollection = (ICWDispatchCollection)cwMachine.IGetEnumSetups();
                        CWBaseSetup objCWBaseSetup = null;
                        // Default axis, used only when a new setup must be created, as the axis
                        // for that setup.
                        double[] dAxis = { 0, 0, -1.0 };
                        // The first setup (index 0) is reused, and its axis replaces the default.
                        if (objSetupCollection.Count > 0)
                        {
                            objCWBaseSetup = (CWBaseSetup)objSetupCollection.Item(0);
                            dAxis = (double[])objCWBaseSetup.Axis;
                        }
                        else
                        {
                            CWMillMachine objMach = (CWMillMachine)cwMachine;
                            double[] dOrigin = { 0, 0, 0.0 };

                            // The new setup gets origin (0, 0, 0) and the default axis. Its own
                            // axis is read back afterward, so the feature below uses whatever axis
                            // the setup ended up with.
                            objCWBaseSetup = (CWBaseSetup)objMach.InsertMillSetup(dAxis, dOrigin, false, null);
                            dAxis = (double[])objCWBaseSetup.Axis;

                        }

                        if (objCWBaseSetup != null && dAxis != null)
                        {
                            CWFeatureFactory objFeatureFactory = (CWFeatureFactory)objSyvaLiaApp.CreateFeatureFactory();

                            // The axis is passed by referencing its first element, the same
                            // argument slot that the strategy lookups fill with a single value.
                            CWMultiSurfaceFeat objMultiSurfFeat = (CWMultiSurfaceFeat)objFeatureFactory.CreateMillFeature(ref dAxis[0], (int)CW_MILL_FEATURE_TYPES_e.CW_MILL_TYPE, (int)CWFeatureCatalog_e.CW_FEAT_SRF_FINISH);
                            if (objMultiSurfFeat != null)
                            {
                            
                                int nCount = listOfFaces.Count;
                                Face2[] faces = new Face2[nCount];
                                // Copies the faces into an array, the form SelectFaces takes. A
                                // null face list throws here, before anything is inserted, and the
                                // method returns false.
                                listOfFaces.CopyTo(faces, 0);
                                objMultiSurfFeat.SelectFaces(faces);
                                // Inserts the feature into the chosen setup. The null argument is
                                // passed where a feature to insert after would go.
                                objCWBaseSetup.InsertFeatureAfter(objMultiSurfFeat, null);
                                CWFeature objCWFeature = (CWFeature)objMultiSurfFeat;

                                // If applying the strategy throws, the outer catch returns false
                                // even though the feature is already in the setup.
                                SetFeatAttribute(ref objCWFeature, strStrategy);

                                // Renaming has its own catch, so a failed rename still counts as a
                                // successful insertion.
                                try
                                {
                                    string strDefaultName = objCWFeature.FeatureName;
                                    // For example, a default name "Feat1" with range 0.5 to 2
                                    // becomes "Feat1_SurfFinish_0.5-2". The numbers use the
                                    // current culture, so the decimal separator follows the system
                                    // settings.
                                    string strMultiSurfObjName = strDefaultName + "_SurfFinish_" + dLowerRange.ToString() + "-" + dUpperRange.ToString();
                                    objCWFeature.FeatureName = strMultiSurfObjName;
                                }
                                catch (System.Exception ex)
                                {

                                }
                                // Set inside the loop, so a later failure on another machine does
                                // not reset a success already recorded.
                                bRetVal = true;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            { }

            return bRetVal;
        }
        /// <summary>
        /// Same rule as GetAllSyvaLiaMachines: one machine, and only for part documents.
        /// Exceptions after the application lookup are not caught here.
        /// </summary>
        public void GetAllMachines(ref List<CWMachine> listCWMachines, ref long lNumMachines)
        {
            CWApp objSyvaLiaApp = null;
            try
            {
                objSyvaLiaApp = GetSyvaLiaAppication();
                if (objSyvaLiaApp == null)
                    return;
            }
            catch (System.Exception ex)
            {
                return;
            }

            CWDoc objCWDoc = (CWDoc)objSyvaLiaApp.IGetActiveDoc();

            if (objCWDoc == null)
                return;

            // Other document types leave both the list and the count unchanged.
            if ((int)CW_DOC_TYPE_e.CW_DOC_PART == objCWDoc.GetDocType())
            {
                CWPartDoc objCWPartDoc = (CWPartDoc)objCWDoc;

                // The machine is added without a null check. InsertMultiSurfaceFeature relies on
                // its own try block when it reads MachType.
                CWMachine objCWMachine = (CWMachine)objCWPartDoc.IGetMachine();

                lNumMachines = 1;
                listCWMachines.Add(objCWMachine);
            }
        }
        /// <summary>
        /// Applies a strategy by name to mill features only. The name is looked up as a technology
        /// database id, and a result of 0 leaves the feature's current attribute unchanged. Turn
        /// and C-axis features are left as they are, and exceptions go back to the caller.
        /// </summary>
        public void SetFeatAttribute(ref CWFeature objFeat, string strStrategy)
        {

            CWFeatType_e eFeatType = (CWFeatType_e)GetFeatureType(ref objFeat);
            if (eFeatType == CWFeatType_e.CW_FEAT_TYPE_MILL)
            {
                // If the object is not a CWMillFeature, this cast throws.
                CWMillFeature objMillFeat = (CWMillFeature)objFeat;

                if (objMillFeat == null)
                    return;

                int nAttribDBid = objMillFeat.GetTdbIdForAttribute(strStrategy);
                if (nAttribDBid != 0)
                {
                    objMillFeat.Attribute = nAttribDBid;
                }
            }
            else if (eFeatType == CWFeatType_e.CW_FEAT_TYPE_TURN)
            {
            }
            else if (eFeatType == CWFeatType_e.CW_FEAT_TYPE_CAXIS)
            {
            }
        }
        /// <summary>
        /// Returns CW_FEAT_TYPE_NONE as an integer for a null feature, otherwise the feature's own
        /// FeatType value.
        /// </summary>
        public int GetFeatureType(ref CWFeature objFeat)
        {

            CWFeatType_e eFeatType = CWFeatType_e.CW_FEAT_TYPE_NONE;
            if (objFeat == null)
                return (int)eFeatType;

            eFeatType = (CWFeatType_e)objFeat.FeatType;

            return (int)eFeatType;
        }
        /// <summary>
        /// Returns an empty string when the running version is accepted, when the application is
        /// missing, or when anything throws. Otherwise it returns an error message. Major versions
        /// of 2017 and later pass without the service pack being read. A 2016 version needs a
        /// service pack of at least 2 that is not marked PR or INT. Anything below 2016 always
        /// fails.
        /// </summary>
        public string Validate_CWVersion()
        {
            string strError = "";

            try
            {
                var objSyvaLiaApp = GetSyvaLiaAppication();
                bool bIsAllowedNumber = true;
                if (objSyvaLiaApp == null)
                {
                    return strError;
                }
                string strVersion = objSyvaLiaApp.GetVersion();
                // Upper-casing makes the prefix removal and the later PR/INT checks ignore case.
                strVersion = strVersion.ToUpper();
                // For example, "SyvaLia 2016" becomes "2016" and then 2016. Text that does not
                // parse as a number throws, and the catch returns an empty string.
                strVersion = strVersion.Replace("SYVALIA ","");

                var nVersion = Convert.ToInt32(strVersion);
                // Later major versions return at once, so their service pack text is never parsed.
                if (nVersion >= 2017)
                {
                    return strError;
                }

                var strServicePack = objSyvaLiaApp.GetServicePack();
                strServicePack = strServicePack.ToUpper();
                // A pre-release or internal marker fails the check, whatever the number after it.
                if (strServicePack.Contains("PR") || strServicePack.Contains("INT"))
                {
                    bIsAllowedNumber = false;
                }
                // Strips the markers so only the number remains. For example, "SP2.0" becomes
                // "2.0".
                strServicePack = strServicePack.Replace("SP", "");
                strServicePack = strServicePack.Replace("PR", "");
                strServicePack = strServicePack.Replace("INT", "");


                // Versions below 2016, or any version already marked PR or INT, skip the number
                // parse and go straight to the error.
                if ((nVersion >= 2016) && (bIsAllowedNumber != false))
                {
                    // Parsed with en-US number rules, so "2.0" reads as 2.0 whatever the culture
                    // of the running thread. Text that does not parse throws, and the method
                    // returns an empty string.
                    var dSPVersion = Convert.ToDouble(strServicePack, CultureInfo.GetCultureInfo("en-US").NumberFormat);

                    // For example, "SP2.0" gives 2.0 and passes, while "SP1.0" gives 1.0 and
                    // fails.
                    if (dSPVersion >= 2)
                    {
                        bIsAllowedNumber = true;
                    }
                    else
                    {
                        bIsAllowedNumber = false;
                    }
                }
                else
                {
                    bIsAllowedNumber = false;
                }
                if (!bIsAllowedNumber)
                {
                    // The message shows the service pack text as the application reports it, not
                    // the stripped and upper-cased copy.
                    strServicePack = objSyvaLiaApp.GetServicePack();
                    strError = "Tolerance Based Machining requires SyvaLia 2016 SP2.0 or higher versions.\n" +
                             "The current version (SyvaLia " + nVersion + " " + strServicePack + ") is not compatible. Please use supported SyvaLia version";
                }

                
                // An empty string at this point means every check passed.
                return strError;



            }
            catch (System.Exception ex)
            {

            }

            return strError;

        }
    }
}
