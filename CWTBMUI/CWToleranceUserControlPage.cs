/*
 * A WinForms page that shows tolerance features in an upper list and, below it, the tolerance
 * conditions of the selected feature, whose three strategy columns are edited through combo cells.
 * The constructor stores the automation mode, creates the range manager, loads its data and then
 * fills both lists. The mode picks which feature list is read, which count and colours are shown,
 * which button is visible and whether conditions may be deleted. Each row's Tag holds the feature
 * or condition it shows, and UpdateFeatureConditon writes the combo text back into those
 * conditions. The host's save and run calls flush those edits first, and only then let the manager
 * write its ini file or run.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CWClient;
using CWTBMUtils;
using CWTBMTolerance;
using CWTBMISO286;

namespace CWTBMUI
{
    /// <summary>
    /// Event handlers never keep their own copies of features or conditions; they cast the Tag of
    /// the selected row back to its object.
    /// </summary>
    internal class CWToleranceUserControlPage : UserControl
    {
        /// <summary>
        /// Supplies the settings and run feature lists and the conversion factor between stored and
        /// displayed range values; it is created with the metric flag passed to the constructor.
        /// </summary>
        private CWToleranceRangeManager m_objToleranceRangeManager;
        /// <summary>
        /// Compared against TBM_MODE_SETTINGS in some places and TBM_MODE_RUN in others; it decides
        /// data source, third column heading, counts, row colours, visible button and whether
        /// Delete works.
        /// </summary>
        private SyvaLiaTBMUtils.TBMAutomationMode m_eTBMAutomationMode;

        /// <summary>
        /// Used only to read GetIsAddSettingDataInRun whenever the run feature list is rebuilt.
        /// </summary>
        private CWUtilsManager m_CWUtilMngr;

        private System.Windows.Forms.ListView m_FeaturesListViewCtrl;
        private System.Windows.Forms.ImageList m_FeatureImageList;
        /// <summary>
        /// Extended list whose columns 1 to 3 hold combo cells; its embedded combo gets its own
        /// regular font during initialisation.
        /// </summary>
        private CWListViewEx m_FeatureConditionListViewCtrl;
        private System.Windows.Forms.Button m_EditConditionBtn;
        private System.Windows.Forms.Button m_RecognizeFeaturesBtn;
        private System.Windows.Forms.Label m_labelFeatureConditions;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Data is loaded before the controls are set up because filling the lists reads the
        /// manager's feature lists. Both buttons sit at the same spot, so hiding one per mode
        /// leaves exactly one visible.
        /// </summary>
        public CWToleranceUserControlPage(bool bIsMetricMode, SyvaLiaTBMUtils.TBMAutomationMode eTBMAutomationMode, CWUtilsManager UtilMngr)
        {
            m_eTBMAutomationMode = eTBMAutomationMode;
            m_objToleranceRangeManager = new CWToleranceRangeManager(bIsMetricMode);
            m_CWUtilMngr = UtilMngr;

            InitializeComponent();

            UpdateToleranceData();

            InitializePageControls();

            if (SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_SETTINGS == m_eTBMAutomationMode)
            {
                m_labelFeatureConditions.Hide();
                m_RecognizeFeaturesBtn.Hide();
            }
            else
            {
                m_EditConditionBtn.Hide();
            }
        }

        private void InitializePageControls()
        {
            // The condition list is set up first: filling the feature list selects its first row,
            // which fills the condition list, and setting it up afterwards would clear it again.
            InitializeFeatureConditionListCtrl();

            InitializeFeatureListCtrl();
        }

        private void InitializeFeatureListCtrl()
        {
            // ListView.Clear removes columns as well as items, so the columns are added again
            // below and the method can be called again from UpdateData.
            m_FeaturesListViewCtrl.Clear();

            m_FeaturesListViewCtrl.Font = new Font(this.m_FeaturesListViewCtrl.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);

            m_FeaturesListViewCtrl.SmallImageList = m_FeatureImageList;

            m_FeaturesListViewCtrl.View = System.Windows.Forms.View.Details;

            AddFeatureListCtrlColumns();

            FillFeatureListCtrlRows();
        }

        private void AddFeatureListCtrlColumns()
        {
            m_FeaturesListViewCtrl.Columns.Add(Properties.Resources.CW_FEATURE, 150, HorizontalAlignment.Left);
            m_FeaturesListViewCtrl.Columns.Add(Properties.Resources.CW_DEFAULT_STRATEGY, 150, HorizontalAlignment.Left);

            if (SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
                m_FeaturesListViewCtrl.Columns.Add(Properties.Resources.CW_IDENTIFIED_CONDITION, 150, HorizontalAlignment.Left);
            else
                m_FeaturesListViewCtrl.Columns.Add(Properties.Resources.CW_TOL_BASED_CONDITIONS, 150, HorizontalAlignment.Left);
        }

        private void FillFeatureListCtrlRows()
        {
            m_FeaturesListViewCtrl.Items.Clear();

            List<CWToleranceFeature> featureList = GetToleranceFeatureList();
            foreach (CWToleranceFeature objFeature in featureList)
            {
                if (objFeature == null)
                    continue;
                // The numeric feature type also serves as the row's small image index; the image
                // list built in InitializeComponent has keyed entries 0 to 14.
                FeatureIndex_e iIndex = (FeatureIndex_e)objFeature.GetFeatureType();
                string sFeatureName = GetFeatureName(iIndex);
                // GetFeatureName returns an empty string for an unmatched type, so such a row
                // shows only the two leading spaces.
                if (sFeatureName != null)
                    sFeatureName = "  " + sFeatureName;
                string sDefaultStrategy = objFeature.GetDefaultStrategyNameOfFeature();

                ListViewItem newItem = new ListViewItem(sFeatureName, (int)iIndex);
                newItem.Font = new Font(this.m_FeaturesListViewCtrl.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);

                newItem.SubItems.Add(sDefaultStrategy);

                int iCnt = 0;

                // Settings mode counts every condition of the feature; run mode counts only those
                // having PMI. A count of 0 draws the row in magenta, any other in black.
                if (SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_SETTINGS == m_eTBMAutomationMode)
                {
                    iCnt = objFeature.GetToleranceConditionsCount();
                }
                else
                {
                    iCnt = objFeature.GetToleranceConditionsHavingPMICount();
                }
                if (iCnt > 0)
                    newItem.ForeColor = Color.Black;
                else
                    newItem.ForeColor = Color.Magenta;

                // The third column holds this count, under the heading chosen by mode in
                // AddFeatureListCtrlColumns.
                newItem.SubItems.Add(iCnt.ToString());

                // The feature is read back from Tag by the selection handler, the edit button,
                // Delete and UpdateSelectedFeatureListItem.
                newItem.Tag = objFeature;

                m_FeaturesListViewCtrl.Items.Add(newItem);
            }

            // Selecting row 0 raises ItemSelectionChanged, which fills the condition list for that
            // feature once the list has a handle.
            if (m_FeaturesListViewCtrl.Items.Count != 0)
                m_FeaturesListViewCtrl.Items[0].Selected = true;
        }

        private void InitializeFeatureConditionListCtrl()
        {
            // Clear drops the columns too, so AddFeatureConditionListCtrlColumns must run after
            // it.
            m_FeatureConditionListViewCtrl.Clear();

            m_FeatureConditionListViewCtrl.Font = new Font(this.m_FeatureConditionListViewCtrl.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);
            m_FeatureConditionListViewCtrl.combo.Font = new Font(this.m_FeatureConditionListViewCtrl.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);

            m_FeatureConditionListViewCtrl.View = System.Windows.Forms.View.Details;

            AddFeatureConditionListCtrlColumns();
        }

        private void AddFeatureConditionListCtrlColumns()
        {
            m_FeatureConditionListViewCtrl.Columns.Add(Properties.Resources.CW_TOLARANCE_RANGE, 110, HorizontalAlignment.Left);
            m_FeatureConditionListViewCtrl.Columns.Add(Properties.Resources.CW_UNDERSIZESTRATEGY, 110, HorizontalAlignment.Left);
            m_FeatureConditionListViewCtrl.Columns.Add(Properties.Resources.CW_NOMINALSTRATEGY, 110, HorizontalAlignment.Left);
            m_FeatureConditionListViewCtrl.Columns.Add(Properties.Resources.CW_OVERSIZESTRATEGY, 110, HorizontalAlignment.Left);
        }

        /// <summary>
        /// A null feature leaves the list as it is. Otherwise the rows, embedded editors and their
        /// cells are removed before rebuilding, and a feature without conditions leaves the list
        /// empty. iRowIndex advances only for non-null conditions, which are exactly the ones
        /// AddToleranceConditionToListCntrl adds, so it matches the index of the row just added.
        /// </summary>
        private void FillFeatureeConditionListCtrlRows(CWToleranceFeature objToleranceFeature)
        {
            if (null == objToleranceFeature)
                return;

            m_FeatureConditionListViewCtrl.Items.Clear();

            m_FeatureConditionListViewCtrl.HideControl();
            m_FeatureConditionListViewCtrl.ClearControls();

            List<CWToleranceCondition> listCondition = new List<CWToleranceCondition>();

            objToleranceFeature.GetListofToleranceConditions(ref listCondition);

            if (listCondition.Count == 0)
                return;

            // The same strategy list is offered in the undersize, nominal and oversize columns.
            StringCollection strListofStrategies = objToleranceFeature.GetStrategyList();

            int iRowIndex = 0;

            foreach( CWToleranceCondition objToleranceCondition in listCondition)
            {
                if (null == objToleranceCondition)
                    continue;

                AddToleranceConditionToListCntrl(objToleranceCondition);
                // Columns 1, 2 and 3 become combo cells; column 0, the range text, stays plain.
                m_FeatureConditionListViewCtrl.AddComboBoxCell(iRowIndex, 1, strListofStrategies);
                m_FeatureConditionListViewCtrl.AddComboBoxCell(iRowIndex, 2, strListofStrategies);
                m_FeatureConditionListViewCtrl.AddComboBoxCell(iRowIndex, 3, strListofStrategies);

                iRowIndex++;
            }
        }

        private void AddToleranceConditionToListCntrl(CWToleranceCondition objToleranceCondition)
        {
            if (null == objToleranceCondition)
                return;

            string sToleranceRange = "";

            // Both range strings get the manager's conversion factor; only run mode appends the
            // PMI count to the text.
            if (SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
                sToleranceRange = objToleranceCondition.GetToleranceRangeStringWithPMICnt(m_objToleranceRangeManager.GetConvFactor());
            else
                sToleranceRange = objToleranceCondition.GetToleranceRangeString(m_objToleranceRangeManager.GetConvFactor());

            string sUndersizeStrategy = "";
            string sNominalStrategy = "";
            string sOversizeStrategy = "";

            // The three names are filled by reference; the empty starting values are what the
            // cells show if the condition sets none.
            objToleranceCondition.GetStrategyNames(ref sUndersizeStrategy, ref sNominalStrategy, ref sOversizeStrategy);

            ListViewItem newItem = new ListViewItem(sToleranceRange);
            int iCnt = 0;

            // Only run mode colours condition rows, magenta when the condition has no PMI;
            // settings rows keep the default colour.
            if (SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
            {
                iCnt = objToleranceCondition.GetPMICount();
                if (iCnt > 0)
                    newItem.ForeColor = Color.Black;
                else
                    newItem.ForeColor = Color.Magenta;
            }
            newItem.Font = new Font(newItem.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
            newItem.SubItems.Add(sUndersizeStrategy);
            newItem.SubItems.Add(sNominalStrategy);
            newItem.SubItems.Add(sOversizeStrategy);
            // UpdateFeatureConditon and DeleteSelectedCondition read the condition back from this
            // Tag.
            newItem.Tag = objToleranceCondition;
            m_FeatureConditionListViewCtrl.Items.Add(newItem);
        }

        /// <summary>
        /// Maps each listed feature type to its resource string; any other value yields an empty
        /// string, never null.
        /// </summary>
        private string GetFeatureName(FeatureIndex_e iIndex)
        {
            string sFeatureName = "";
            switch (iIndex)
            {
                case FeatureIndex_e.CW_HOLE_FEATURE:
                    sFeatureName = Properties.Resources.CW_HOLE_FEATURE;
                    break;
                case FeatureIndex_e.CW_COUNTERSINK_HOLE_FEATURE:
                    sFeatureName = Properties.Resources.CW_COUNTERSINK_HOLE_FEATURE;
                    break;
                case FeatureIndex_e.CW_COUNTERBORE_HOLE_FEATURE:
                    sFeatureName = Properties.Resources.CW_COUNTERBORE_HOLE_FEATURE;
                    break;
                case FeatureIndex_e.CW_RECTANGULAR_POCKET_FEATURE:
                    sFeatureName = Properties.Resources.CW_RECTANGULAR_POCKET_FEATURE;
                    break;
                case FeatureIndex_e.CW_CIRCULAR_POCKET_FEATURE:
                    sFeatureName = Properties.Resources.CW_CIRCULAR_POCKET_FEATURE;
                    break;
                case FeatureIndex_e.CW_IREGULAR_WRAPPED_POCKET_FEATURE:
                    sFeatureName = Properties.Resources.CW_IREGULAR_WRAPPED_POCKET_FEATURE;
                    break;
                case FeatureIndex_e.CW_RECTANGULAR_SLOT_FEATURE:
                    sFeatureName = Properties.Resources.CW_RECTANGULAR_SLOT_FEATURE;
                    break;
                case FeatureIndex_e.CW_IRREGULAR_WRAPPED_SLOT_FEATURE:
                    sFeatureName = Properties.Resources.CW_IRREGULAR_WRAPPED_SLOT_FEATURE;
                    break;
                case FeatureIndex_e.CW_RECTANGULAR_CORNER_SLOT_FEATURE:
                    sFeatureName = Properties.Resources.CW_RECTANGULAR_CORNER_SLOT_FEATURE;
                    break;
                case FeatureIndex_e.CW_IRREGULAR_CORNER_SLOT_FEATURE:
                    sFeatureName = Properties.Resources.CW_IRREGULAR_CORNER_SLOT_FEATURE;
                    break;
                case FeatureIndex_e.CW_CIRCULAR_BOSS_FEATURE:
                    sFeatureName = Properties.Resources.CW_CIRCULAR_BOSS_FEATURE;
                    break;
                case FeatureIndex_e.CW_IRREGULAR_WRAPPED_PERIMETER_BOSS_FEATURE:
                    sFeatureName = Properties.Resources.CW_IRREGULAR_WRAPPED_PERIMETER_BOSS_FEATURE;
                    break;
                case FeatureIndex_e.CW_RECTANGULAR_BOSS_FEATURE:
                    sFeatureName = Properties.Resources.CW_RECTANGULAR_BOSS_FEATURE;
                    break;
                case FeatureIndex_e.CW_OBROUND_POCKET_FEATURE:
                    sFeatureName = Properties.Resources.CW_OBROUND_POCKET_FEATURE;
                    break;
                case FeatureIndex_e.CW_OBROUND_BOSS_FEATURE:
                    sFeatureName = Properties.Resources.CW_OBROUND_BOSS_FEATURE;
                    break;
                case FeatureIndex_e.CW_MULTISURFACE_FEATURE:
                    sFeatureName = Properties.Resources.CW_MULTISURFACE_FEATURE;
                    break;
            }
            return sFeatureName;
        }

        /// <summary>
        /// Settings mode reads the manager's setting features, every other mode its run features.
        /// </summary>
        private List<CWToleranceFeature> GetToleranceFeatureList()
        {
            List<CWToleranceFeature> featureList = null;

            if (SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_SETTINGS == m_eTBMAutomationMode)
                featureList = m_objToleranceRangeManager.GetToleranceSettingFeatures();
            else
                featureList = m_objToleranceRangeManager.GetToleranceRunFeatures();

            return featureList;
        }

        /// <summary>
        /// The settings list is always rebuilt; the run list is rebuilt only in run mode, with the
        /// flag telling whether settings data is added to the run.
        /// </summary>
        public void UpdateToleranceData()
        {
            m_objToleranceRangeManager.UpdateTBMFeatureSettingsList();

            if (SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
            {
                m_objToleranceRangeManager.UpdateTBMFeatureRunList(m_CWUtilMngr.GetIsAddSettingDataInRun());
            }
        }

        private void CWToleranceUserControlPage_Load(object sender, EventArgs e)
        {
            ToolTip ButtonToolTip = new ToolTip();
            ButtonToolTip.SetToolTip(this.m_RecognizeFeaturesBtn, Properties.Resources.CW_EXTRACT_MACHINABBLE_FEATURES);
            ButtonToolTip.SetToolTip(this.m_EditConditionBtn, Properties.Resources.CW_EDIT_TOLERANCE_RANGE);

            // Mono raises no ItemSelectionChanged for the first row, selected before the list had
            // a handle, so the conditions of that feature are listed here.
            if (m_FeaturesListViewCtrl.Items.Count != 0)
                FillFeatureeConditionListCtrlRows((CWToleranceFeature)m_FeaturesListViewCtrl.Items[0].Tag);
        }

        /// <summary>
        /// Fires for the row being deselected as well as the one being selected. On deselection the
        /// combo text of the conditions still shown is saved into them before the list is rebuilt
        /// for another feature. A row whose Tag is not a feature is ignored either way.
        /// </summary>
        private void m_FeaturesListViewCtrl_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            CWToleranceFeature objToleranceFeature = (CWToleranceFeature)e.Item.Tag;
            if (null == objToleranceFeature)
                return;

            if (e.IsSelected)
            {
                FillFeatureeConditionListCtrlRows(objToleranceFeature);
            }
            else
            {
                UpdateFeatureConditon();
            }
        }

        /// <summary>
        /// The ranges are sorted ascending and divided by the conversion factor for display. The
        /// dialog gets this same list object, which is read back after OK. With a factor of 2, a
        /// stored 0.1 appears as 0.05 and becomes 0.1 again on the way back.
        /// </summary>
        private void m_EditConditionBtn_Click(object sender, EventArgs e)
        {
            if (IsFeatureListHasSelection() == false)
                return;

            CWToleranceFeature objToleranceFeature = (CWToleranceFeature)m_FeaturesListViewCtrl.SelectedItems[0].Tag;

            if (null == objToleranceFeature)
                return;

            List<double> dList = new List<double>();
            objToleranceFeature.GetToleranceRangeList(ref dList);
            dList.Sort();
            ConvertListToUserUnit(dList);

            RangeForm cForm = new RangeForm(RangeForm.RangeFormMode.TBM_RANGE_EDIT, dList);
            cForm.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = cForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its result has been stored.
            cForm.Dispose();

            if (dialogResult == DialogResult.OK)
            {
                // Only after OK: the values return to system units, the feature rebuilds its
                // conditions from them, the condition rows are refilled and the feature row's
                // count and colour are refreshed. Cancel changes nothing.
                ConvertListToSystemUnit(dList);
                objToleranceFeature.UpdateFeatureConditionList(dList);
                FillFeatureeConditionListCtrlRows(objToleranceFeature);
                UpdateSelectedFeatureListItem();
            }
        }

        /// <summary>
        /// Multiplies each value in place by the conversion factor; the inverse of
        /// ConvertListToUserUnit, and a null list is ignored.
        /// </summary>
        private void ConvertListToSystemUnit(List<double> dList)
        {
            if (null == dList)
                return;

            for (int i = 0; i < dList.Count; i++)
            {
                dList[i] = dList[i] * m_objToleranceRangeManager.GetConvFactor();
            }
        }

        /// <summary>
        /// Divides each value in place by the conversion factor for display in the range dialog; a
        /// null list is ignored.
        /// </summary>
        private void ConvertListToUserUnit(List<double> dList)
        {
            if (null == dList)
                return;

            for (int i = 0; i < dList.Count; i++)
            {
                dList[i] = dList[i] / m_objToleranceRangeManager.GetConvFactor();
            }
        }

        /// <summary>
        /// Any selection change among the conditions flushes every row's combo text into its
        /// condition.
        /// </summary>
        private void m_FeatureConditionListViewCtrl_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            UpdateFeatureConditon();
        }

        private void m_FeatureConditionListViewCtrl_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // The embedded editors resize to the new width while the drag is still in progress.
            m_FeatureConditionListViewCtrl.UpdateListSubControlSize(e.NewWidth);
        }

        /// <summary>
        /// ParentForm must be a MainForm: the cast throws InvalidCastException for another form
        /// type, and the call fails if the page sits on no form.
        /// </summary>
        private void m_RecognizeFeaturesBtn_Click(object sender, EventArgs e)
        {
            MainForm parent = (MainForm)this.ParentForm;
            parent.OnRecognizeFeatures();
        }

        /// <summary>
        /// Reads the text of sub-items 1 to 3 (undersize, nominal, oversize) of every row and sets
        /// it on that row's condition, whether or not it changed. Rows without a condition in Tag
        /// are skipped.
        /// </summary>
        private void UpdateFeatureConditon()
        {
            foreach (ListViewItem item in m_FeatureConditionListViewCtrl.Items)
            {
                if (null == item)
                    continue;
                CWToleranceCondition objToleranceCondition = (CWToleranceCondition)item.Tag;

                if (null == objToleranceCondition)
                    continue;

                string sUndersize = item.SubItems[1].Text;
                string sNominal = item.SubItems[2].Text;
                string sOversize = item.SubItems[3].Text;
                objToleranceCondition.SetStrategy(sUndersize, sNominal, sOversize);
            }
        }

        private bool IsFeatureListHasSelection()
        {
            bool bRet = false;
            if (m_FeaturesListViewCtrl.SelectedItems.Count != 0)
                bRet = true;
            return bRet;
        }

        private bool IsFeatureConditionListHasSelection()
        {
            bool bRet = false;
            if (m_FeatureConditionListViewCtrl.SelectedItems.Count != 0)
                bRet = true;
            return bRet;
        }


        /// <summary>
        /// Refreshes the count and colour of the selected feature row after its conditions were
        /// edited or deleted; it does nothing without a selection.
        /// </summary>
        private void UpdateSelectedFeatureListItem()
        {
            if (false == IsFeatureListHasSelection())
                return;

            CWToleranceFeature objFeature = (CWToleranceFeature)m_FeaturesListViewCtrl.SelectedItems[0].Tag;

            if (null == objFeature)
                return;

            // Counts as the rows were filled: all conditions in settings mode, those with PMI in
            // run mode.
            int iCnt = (SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_SETTINGS == m_eTBMAutomationMode)
                ? objFeature.GetToleranceConditionsCount() : objFeature.GetToleranceConditionsHavingPMICount();

            if (iCnt > 0)
                m_FeaturesListViewCtrl.SelectedItems[0].ForeColor = Color.Black;
            else
                m_FeaturesListViewCtrl.SelectedItems[0].ForeColor = Color.Magenta;

            // Sub-item 2 is the third column, the count column filled in FillFeatureListCtrlRows.
            m_FeaturesListViewCtrl.SelectedItems[0].SubItems[2].Text = iCnt.ToString();

        }

        /// <summary>
        /// Combo edits on the displayed feature live only in the list cells until flushed, so they
        /// are copied into the conditions before the manager writes its file.
        /// </summary>
        internal void UpdateSettingsGlobalData()
        {
            UpdateFeatureConditon();
            m_objToleranceRangeManager.WriteIniFile();
        }

        /// <summary>
        /// Same flush before the manager runs, so the run uses the strategies currently shown.
        /// </summary>
        internal void RunTBMTolerance()
        {
            UpdateFeatureConditon();
            m_objToleranceRangeManager.RunTBMTolerance();
        }

        /// <summary>
        /// After a Delete keypress the feature row's count is refreshed, even when the deletion was
        /// ignored.
        /// </summary>
        private void m_FeatureConditionListViewCtrl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedCondition();
                UpdateSelectedFeatureListItem();
            }
        }

        /// <summary>
        /// Deletion is ignored in run mode and needs both a selected feature and a selected
        /// condition. Both lists are single-select, so index 0 is the only selection. The condition
        /// is removed from the feature first, then its row from the list.
        /// </summary>
        private void DeleteSelectedCondition()
        {
            if (SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
                return;

            if (false == (m_FeaturesListViewCtrl.SelectedItems.Count > 0))
                return;

            if (false == (m_FeatureConditionListViewCtrl.SelectedItems.Count > 0))
                return;

            CWToleranceFeature objFeature = (CWToleranceFeature)m_FeaturesListViewCtrl.SelectedItems[0].Tag;

            if (null == objFeature)
                return;

            objFeature.RemoveToleranceConditions((CWToleranceCondition)m_FeatureConditionListViewCtrl.SelectedItems[0].Tag);

            m_FeatureConditionListViewCtrl.SelectedItems[0].Remove();
        }

        /// <summary>
        /// Rebuilds the manager's run list in any mode, then rebuilds both lists from scratch;
        /// filling the feature list selects row 0 again.
        /// </summary>
        internal void UpdateData()
        {
            m_objToleranceRangeManager.UpdateTBMFeatureRunList(m_CWUtilMngr.GetIsAddSettingDataInRun());

            InitializePageControls();

            if (m_FeaturesListViewCtrl.Items.Count != 0)
                m_FeaturesListViewCtrl.Items[0].Selected = true;
        }

        /// <summary>
        /// Refreshes only the manager's run list; the lists on the page keep their rows until
        /// UpdateData rebuilds them.
        /// </summary>
        internal void RunListUpdate()
        {
            m_objToleranceRangeManager.UpdateTBMFeatureRunList(m_CWUtilMngr.GetIsAddSettingDataInRun());
        }

        internal void ProcessMachineToMean()
        {
            m_objToleranceRangeManager.ProcessMachineToMean();
        }

        /// <summary>
        /// components owns the image list, which was created with it as its container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons are placed at (9, 503); the constructor hides one per mode. The image list
        /// keys 0 to 14 are the indices used as feature row images.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CWToleranceUserControlPage));
            this.m_FeatureConditionListViewCtrl = new CWListViewEx();
            this.m_FeaturesListViewCtrl = new System.Windows.Forms.ListView();
            this.m_FeatureImageList = new System.Windows.Forms.ImageList(this.components);
            this.m_EditConditionBtn = new System.Windows.Forms.Button();
            this.m_RecognizeFeaturesBtn = new System.Windows.Forms.Button();
            this.m_labelFeatureConditions = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_FeatureConditionListViewCtrl
            // 
            this.m_FeatureConditionListViewCtrl.FullRowSelect = true;
            this.m_FeatureConditionListViewCtrl.GridLines = true;
            this.m_FeatureConditionListViewCtrl.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_FeatureConditionListViewCtrl.HideSelection = false;
            this.m_FeatureConditionListViewCtrl.Location = new System.Drawing.Point(9, 336);
            this.m_FeatureConditionListViewCtrl.MultiSelect = false;
            this.m_FeatureConditionListViewCtrl.Name = "m_FeatureConditionListViewCtrl";
            this.m_FeatureConditionListViewCtrl.ShowItemToolTips = true;
            this.m_FeatureConditionListViewCtrl.Size = new System.Drawing.Size(443, 160);
            this.m_FeatureConditionListViewCtrl.TabIndex = 1;
            this.m_FeatureConditionListViewCtrl.UseCompatibleStateImageBehavior = false;
            this.m_FeatureConditionListViewCtrl.View = System.Windows.Forms.View.Details;
            this.m_FeatureConditionListViewCtrl.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.m_FeatureConditionListViewCtrl_ColumnWidthChanging);
            this.m_FeatureConditionListViewCtrl.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.m_FeatureConditionListViewCtrl_ItemSelectionChanged);
            this.m_FeatureConditionListViewCtrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_FeatureConditionListViewCtrl_KeyDown);
            // 
            // m_FeaturesListViewCtrl
            // 
            this.m_FeaturesListViewCtrl.FullRowSelect = true;
            this.m_FeaturesListViewCtrl.GridLines = true;
            this.m_FeaturesListViewCtrl.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_FeaturesListViewCtrl.HideSelection = false;
            this.m_FeaturesListViewCtrl.Location = new System.Drawing.Point(9, 11);
            this.m_FeaturesListViewCtrl.MultiSelect = false;
            this.m_FeaturesListViewCtrl.Name = "m_FeaturesListViewCtrl";
            this.m_FeaturesListViewCtrl.ShowItemToolTips = true;
            this.m_FeaturesListViewCtrl.Size = new System.Drawing.Size(444, 300);
            this.m_FeaturesListViewCtrl.TabIndex = 1;
            this.m_FeaturesListViewCtrl.UseCompatibleStateImageBehavior = false;
            this.m_FeaturesListViewCtrl.View = System.Windows.Forms.View.Details;
            this.m_FeaturesListViewCtrl.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.m_FeaturesListViewCtrl_ItemSelectionChanged);
            // 
            // m_FeatureImageList
            // 
            this.m_FeatureImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_FeatureImageList.ImageStream")));
            this.m_FeatureImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.m_FeatureImageList.Images.SetKeyName(0, "Hole.bmp");
            this.m_FeatureImageList.Images.SetKeyName(1, "Hole.bmp");
            this.m_FeatureImageList.Images.SetKeyName(2, "Hole.bmp");
            this.m_FeatureImageList.Images.SetKeyName(3, "RectangularPocket.bmp");
            this.m_FeatureImageList.Images.SetKeyName(4, "CircularPocket.bmp");
            this.m_FeatureImageList.Images.SetKeyName(5, "Irregular-WrappedPocket.bmp");
            this.m_FeatureImageList.Images.SetKeyName(6, "RectangularSlot.bmp");
            this.m_FeatureImageList.Images.SetKeyName(7, "Irregular-WrappedSlot.bmp");
            this.m_FeatureImageList.Images.SetKeyName(8, "RectangularCornerSlot.bmp");
            this.m_FeatureImageList.Images.SetKeyName(9, "IrregularCornerSlot.bmp");
            this.m_FeatureImageList.Images.SetKeyName(10, "CircularBoss.bmp");
            this.m_FeatureImageList.Images.SetKeyName(11, "Irregular-Wrapped-PerimeterBoss.bmp");
            this.m_FeatureImageList.Images.SetKeyName(12, "RectangularBoss.bmp");
            this.m_FeatureImageList.Images.SetKeyName(13, "ObroundPocket.bmp");
            this.m_FeatureImageList.Images.SetKeyName(14, "ObroundBoss.bmp");
            // 
            // m_EditConditionBtn
            // 
            this.m_EditConditionBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_EditConditionBtn.BackgroundImage")));
            this.m_EditConditionBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_EditConditionBtn.Location = new System.Drawing.Point(9, 503);
            this.m_EditConditionBtn.Name = "m_EditConditionBtn";
            this.m_EditConditionBtn.Size = new System.Drawing.Size(30, 30);
            this.m_EditConditionBtn.TabIndex = 15;
            this.m_EditConditionBtn.UseVisualStyleBackColor = true;
            this.m_EditConditionBtn.Click += new System.EventHandler(this.m_EditConditionBtn_Click);
            // 
            // m_RecognizeFeaturesBtn
            // 
            this.m_RecognizeFeaturesBtn.BackgroundImage = Properties.Resources.EMF;
            this.m_RecognizeFeaturesBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_RecognizeFeaturesBtn.Location = new System.Drawing.Point(9, 503);
            this.m_RecognizeFeaturesBtn.Name = "m_RecognizeFeaturesBtn";
            this.m_RecognizeFeaturesBtn.Size = new System.Drawing.Size(30, 30);
            this.m_RecognizeFeaturesBtn.TabIndex = 1;
            this.m_RecognizeFeaturesBtn.UseVisualStyleBackColor = true;
            this.m_RecognizeFeaturesBtn.Click += new System.EventHandler(this.m_RecognizeFeaturesBtn_Click);
            // 
            // m_labelFeatureConditions
            // 
            this.m_labelFeatureConditions.AutoSize = true;
            this.m_labelFeatureConditions.Location = new System.Drawing.Point(6, 318);
            this.m_labelFeatureConditions.Name = "m_labelFeatureConditions";
            this.m_labelFeatureConditions.Size = new System.Drawing.Size(227, 13);
            this.m_labelFeatureConditions.TabIndex = 16;
            this.m_labelFeatureConditions.Text = "Tolerance range(s) available in the current part";
            // 
            // CWToleranceUserControlPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_labelFeatureConditions);
            this.Controls.Add(this.m_EditConditionBtn);
            this.Controls.Add(this.m_FeaturesListViewCtrl);
            this.Controls.Add(this.m_FeatureConditionListViewCtrl);
            this.Controls.Add(this.m_RecognizeFeaturesBtn);
            this.Name = "CWToleranceUserControlPage";
            this.Size = new System.Drawing.Size(463, 541);
            this.Load += new System.EventHandler(this.CWToleranceUserControlPage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
