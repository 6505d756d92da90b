/*
 * Shows the multisurface conditions of the settings feature or the run feature as rows, each row's
 * Tag being the condition itself. A strategy cell is edited through the list's shared combo box,
 * and the choice lives only in the cell text until UpdateMSConditions copies it back. For that
 * reason, each action that reads, rebuilds or saves the conditions calls UpdateMSConditions first.
 * UpdateSettingsGlobalData then writes the settings file, and UpdateRunGlobalData turns the run
 * ranges into CAM features.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using CWClient;
using CWTBMMultisurface;
using CWTBMUI.SyvaLiaTBMUtils;
using CWTBMUtils;
using SolidWorks.Interop.sldworks;
using SWClient;

namespace CWTBMUI
{
    /// <summary>
    /// Page of the surface-finish ranges of the multisurface feature, each with its strategy and
    /// colour. In settings mode it lists every range and the ranges can be edited; in run mode it
    /// lists the ranges found on the part, with their PMI counts.
    /// </summary>
    internal class CWMultiSurfaceUserControlPage : UserControl
    {
        private CWMultiSurfaceManager m_objMSManager;
        /// <summary>
        /// Decides which feature GetMSFeature returns and which controls show. It also decides
        /// whether rows carry PMI counts and whether rows can be deleted.
        /// </summary>
        private TBMAutomationMode m_eTBMAutomationMode;
        private CWUtilsManager m_CWUtilMngr;

        private CWListViewEx m_ConditionListViewCtrl;
        private Label m_labelConditions;
        private Button m_EditRangeBtn;
        private Button m_ColorBtn;

        /// <summary>
        /// As on the sibling pages, the data is loaded before the list is filled from it, and the
        /// run list only in run mode.
        /// </summary>
        public CWMultiSurfaceUserControlPage(TBMAutomationMode eTBMAutomationMode, CWUtilsManager UtilMngr)
        {
            m_eTBMAutomationMode = eTBMAutomationMode;
            m_CWUtilMngr = UtilMngr;
            m_objMSManager = new CWMultiSurfaceManager();
            m_objMSManager.UpdateTBMFeatureSettingsList();
            if (TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
                m_objMSManager.UpdateTBMFeatureRunList(m_CWUtilMngr.GetIsAddSettingDataInRun());

            InitializeComponent();

            // Ranges come from the part in run mode, so they are edited in settings mode only.
            if (TBMAutomationMode.TBM_MODE_SETTINGS == m_eTBMAutomationMode)
                m_labelConditions.Hide();
            else
                m_EditRangeBtn.Hide();

            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(m_EditRangeBtn, Properties.Resources.CW_EDIT_SURFACE_FINISH);
            toolTip.SetToolTip(m_ColorBtn, Properties.Resources.CW_EDIT_COLOR);

            // The bold font shows in the column headers; the rows and the combo box get the
            // regular font.
            m_ConditionListViewCtrl.Font = new Font(m_ConditionListViewCtrl.Font.FontFamily, 8, FontStyle.Bold);
            m_ConditionListViewCtrl.combo.Font = new Font(m_ConditionListViewCtrl.Font.FontFamily, 8, FontStyle.Regular);
            m_ConditionListViewCtrl.Columns.Add(Properties.Resources.CW_SURFACE_FINISH_RANGE, 150, HorizontalAlignment.Left);
            m_ConditionListViewCtrl.Columns.Add(Properties.Resources.CW_STRATEGY, 150, HorizontalAlignment.Left);
            // The column order fixes the sub-item indexes used below: 0 is the range, 1 the
            // strategy (the combo cells) and 2 the colour.
            m_ConditionListViewCtrl.Columns.Add(Properties.Resources.CW_COLOR, 100, HorizontalAlignment.Left);

            FillConditionListCtrlRows();
        }

        private CWMultiSurfaceFeature GetMSFeature()
        {
            // Every read and edit on this page goes to the feature returned here.
            if (TBMAutomationMode.TBM_MODE_SETTINGS == m_eTBMAutomationMode)
                return m_objMSManager.GetMSSettingFeature();
            return m_objMSManager.GetMSRunFeature();
        }

        private void FillConditionListCtrlRows()
        {
            // Rows are added in condition order after this, so row i shows condition i, and the
            // combo cell keyed by row i belongs to that condition.
            m_ConditionListViewCtrl.Items.Clear();
            // The combo cells are keyed by row, so they are rebuilt with the rows.
            m_ConditionListViewCtrl.HideControl();
            m_ConditionListViewCtrl.ClearControls();

            CWMultiSurfaceFeature objMSFeature = GetMSFeature();
            List<CWMultiSurfaceCondition> listCondition = new List<CWMultiSurfaceCondition>();
            objMSFeature.GetMSConditionList(ref listCondition);

            StringCollection strListofStrategies = new StringCollection();
            objMSFeature.GetStrategyList(ref strListofStrategies);

            for (int iRowIndex = 0; iRowIndex < listCondition.Count; iRowIndex++)
            {
                AddConditionToListCntrl(listCondition[iRowIndex]);
                // All rows share one choice collection, and only the strategy column opens the
                // combo box.
                m_ConditionListViewCtrl.AddComboBoxCell(iRowIndex, 1, strListofStrategies);
            }
        }

        private void AddConditionToListCntrl(CWMultiSurfaceCondition objMSCondition)
        {
            // In run mode, a range with three PMI shows its range text followed by " (3)".
            ListViewItem newItem = new ListViewItem(objMSCondition.GetSFRangeInString());
            newItem.Font = new Font(m_ConditionListViewCtrl.Font.FontFamily, 8, FontStyle.Regular);

            // Run mode adds the PMI count to the range, and a range without PMI shows in magenta,
            // as on the sibling pages.
            if (TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
            {
                List<CWSurfaceFinishPMIData> listPMIData = new List<CWSurfaceFinishPMIData>();
                objMSCondition.GetMatchedPMIDataList(ref listPMIData);
                newItem.Text += " (" + listPMIData.Count + ")";
                newItem.ForeColor = listPMIData.Count > 0 ? Color.Black : Color.Magenta;
            }

            double dColorR = 0;
            double dColorG = 0;
            double dColorB = 0;
            // The codes are truncated to int below; Color.FromArgb throws ArgumentException for
            // any value outside 0 to 255, so 255.9 gives 255 but 256 fails.
            objMSCondition.GetColorCodes(ref dColorR, ref dColorG, ref dColorB);

            // The colour column shows the colour as the cell's background, so the cells keep
            // their own style.
            newItem.UseItemStyleForSubItems = false;
            // Index 1 holds the strategy: the combo box writes into it, and UpdateMSConditions
            // reads it back.
            newItem.SubItems.Add(objMSCondition.GetStrategy(), newItem.ForeColor, newItem.BackColor, newItem.Font);
            // The colour cell has no text; its BackColor is the colour, which the colour button
            // takes as its starting value.
            newItem.SubItems.Add("", newItem.ForeColor, Color.FromArgb((int)dColorR, (int)dColorG, (int)dColorB), newItem.Font);
            // Copying back, recolouring and deleting all reach the condition through this Tag.
            newItem.Tag = objMSCondition;
            m_ConditionListViewCtrl.Items.Add(newItem);
        }

        /// <summary>
        /// The strategy chosen in a combo cell is in the cell's text; this copies it into the
        /// condition of the row.
        /// </summary>
        private void UpdateMSConditions()
        {
            foreach (ListViewItem item in m_ConditionListViewCtrl.Items)
                ((CWMultiSurfaceCondition)item.Tag).SetStrategy(item.SubItems[1].Text);
        }

        private void m_EditRangeBtn_Click(object sender, EventArgs e)
        {
            // Strategy choices are kept first; ranges that keep their lower bound keep them.
            UpdateMSConditions();

            CWMultiSurfaceFeature objMSFeature = GetMSFeature();
            List<double> dList = new List<double>();
            // dList receives the range bounds, which are sorted ascending before the form shows
            // them.
            objMSFeature.GetRangeCollectionListFromMSConditions(ref dList);
            dList.Sort();

            RangeForm cForm = new RangeForm(RangeForm.RangeFormMode.TBM_RANGE_EDIT, dList);
            cForm.StartPosition = FormStartPosition.CenterParent;
            if (cForm.ShowDialog() == DialogResult.OK)
            {
                // The same list object went to the form, so the feature gets whatever the form
                // left in it. On Cancel the conditions are untouched, apart from the strategies
                // copied above.
                objMSFeature.UpdateRangeCollectionListOfMSConditions(ref dList);
                // The number of ranges may have changed, so every row is rebuilt.
                FillConditionListCtrlRows();
            }
        }

        private void m_ColorBtn_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row can be selected.
            if (m_ConditionListViewCtrl.SelectedItems.Count == 0)
                return;

            ListViewItem item = m_ConditionListViewCtrl.SelectedItems[0];
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = item.SubItems[2].BackColor;
            if (colorDialog.ShowDialog() != DialogResult.OK)
                return;

            ((CWMultiSurfaceCondition)item.Tag).SetColorCodes(colorDialog.Color.R, colorDialog.Color.G, colorDialog.Color.B);
            // The cell is updated along with the condition, so no rebuild of the rows is needed.
            item.SubItems[2].BackColor = colorDialog.Color;
        }

        private void m_ConditionListViewCtrl_KeyDown(object sender, KeyEventArgs e)
        {
            // Ranges come from the part in run mode and cannot be deleted there.
            if (e.KeyCode != Keys.Delete || TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
                return;
            if (m_ConditionListViewCtrl.SelectedItems.Count == 0)
                return;

            // Strategies are copied back before the removal, because the rebuild reads them from
            // the conditions and would otherwise drop unsaved choices on the other rows.
            UpdateMSConditions();
            // Only settings mode gets here, so the range is removed from the settings feature.
            GetMSFeature().RemoveMultiSurfaceCondition((CWMultiSurfaceCondition)m_ConditionListViewCtrl.SelectedItems[0].Tag);
            FillConditionListCtrlRows();
        }

        private void m_ConditionListViewCtrl_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // NewWidth is the width the dragged column is taking.
            m_ConditionListViewCtrl.UpdateListSubControlSize(e.NewWidth);
        }

        internal void UpdateSettingsGlobalData()
        {
            // The written file carries the strategies chosen in the grid.
            UpdateMSConditions();
            m_objMSManager.WriteIniFile();
        }

        /// <summary>
        /// Inserts one multisurface feature for each run range that holds surface-finish PMI, on
        /// the faces of that PMI, and colours those faces when bDoMSColor is set.
        /// </summary>
        internal void UpdateRunGlobalData(bool bDoMSColor, bool DoAFR)
        {
            UpdateMSConditions();

            // Recognition has just rebuilt the CAM document, so the PMI is read again; the
            // refresh keeps the strategy and colour chosen for each range.
            if (DoAFR)
                m_objMSManager.UpdatePMIDataContainedInRunList();

            // Read after the optional refresh, so the loop sees the PMI found on the rebuilt
            // document.
            List<CWMultiSurfaceCondition> listCondition = new List<CWMultiSurfaceCondition>();
            m_objMSManager.GetMSRunFeature().GetMSConditionList(ref listCondition);

            CWSyvaLiaTBMManager objTBMManager = CWSyvaLiaTBMManager.GetInstance();
            // One ColorFaces instance serves every range.
            ColorFaces objColorFaces = new ColorFaces();
            foreach (CWMultiSurfaceCondition objMSCondition in listCondition)
            {
                // A range without matched PMI gets neither a feature nor colour.
                if (!objMSCondition.IsPMIDataPresent())
                    continue;

                List<CWSurfaceFinishPMIData> listPMIData = new List<CWSurfaceFinishPMIData>();
                objMSCondition.GetMatchedPMIDataList(ref listPMIData);
                IList<Face2> listOfFaces = new List<Face2>();
                // The faces of all PMI of the range go into one list, so each range yields one
                // feature however many PMI it holds.
                foreach (CWSurfaceFinishPMIData objPMIData in listPMIData)
                    objPMIData.GetEntityList(ref listOfFaces);

                CWSurfaceFinishRange objSFRange = objMSCondition.GetSFRange();
                // The feature carries the range's strategy and its lower and upper surface-finish
                // bounds.
                objTBMManager.InsertMultiSurfaceFeature(listOfFaces, objMSCondition.GetStrategy(), objSFRange.GetLowerSF(), objSFRange.GetUpperSF());

                if (bDoMSColor)
                {
                    double dColorR = 0;
                    double dColorG = 0;
                    double dColorB = 0;
                    objMSCondition.GetColorCodes(ref dColorR, ref dColorG, ref dColorB);
                    // Colours the same face list that the inserted feature received.
                    objColorFaces.BeginColoring(dColorR, dColorG, dColorB, ref listOfFaces);
                }
            }
        }

        /// <summary>
        /// The list starts without columns; the constructor adds them after setting the fonts, and
        /// hides the label or the edit button by mode.
        /// </summary>
        private void InitializeComponent()
        {
            m_ConditionListViewCtrl = new CWListViewEx();
            m_labelConditions = new Label();
            m_EditRangeBtn = new Button();
            m_ColorBtn = new Button();
            SuspendLayout();
            // 
            // m_labelConditions
            // 
            m_labelConditions.AutoSize = true;
            m_labelConditions.Location = new Point(6, 7);
            m_labelConditions.Name = "m_labelConditions";
            m_labelConditions.Text = "Surface finish range(s) available in the current part";
            // 
            // m_ConditionListViewCtrl
            // 
            m_ConditionListViewCtrl.FullRowSelect = true;
            m_ConditionListViewCtrl.GridLines = true;
            m_ConditionListViewCtrl.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            m_ConditionListViewCtrl.HideSelection = false;
            m_ConditionListViewCtrl.Location = new Point(9, 26);
            m_ConditionListViewCtrl.MultiSelect = false;
            m_ConditionListViewCtrl.Name = "m_ConditionListViewCtrl";
            m_ConditionListViewCtrl.Size = new Size(443, 470);
            m_ConditionListViewCtrl.TabIndex = 0;
            m_ConditionListViewCtrl.UseCompatibleStateImageBehavior = false;
            m_ConditionListViewCtrl.View = View.Details;
            m_ConditionListViewCtrl.ColumnWidthChanging += new ColumnWidthChangingEventHandler(m_ConditionListViewCtrl_ColumnWidthChanging);
            m_ConditionListViewCtrl.KeyDown += new KeyEventHandler(m_ConditionListViewCtrl_KeyDown);
            // 
            // m_EditRangeBtn
            // 
            m_EditRangeBtn.BackgroundImage = Properties.Resources.Edit;
            m_EditRangeBtn.BackgroundImageLayout = ImageLayout.Center;
            m_EditRangeBtn.Location = new Point(9, 503);
            m_EditRangeBtn.Name = "m_EditRangeBtn";
            m_EditRangeBtn.Size = new Size(30, 30);
            m_EditRangeBtn.TabIndex = 1;
            m_EditRangeBtn.UseVisualStyleBackColor = true;
            m_EditRangeBtn.Click += new EventHandler(m_EditRangeBtn_Click);
            // 
            // m_ColorBtn
            // 
            m_ColorBtn.BackgroundImage = Properties.Resources.ColorPick;
            m_ColorBtn.BackgroundImageLayout = ImageLayout.Center;
            m_ColorBtn.Location = new Point(45, 503);
            m_ColorBtn.Name = "m_ColorBtn";
            m_ColorBtn.Size = new Size(30, 30);
            m_ColorBtn.TabIndex = 2;
            m_ColorBtn.UseVisualStyleBackColor = true;
            m_ColorBtn.Click += new EventHandler(m_ColorBtn_Click);
            // 
            // CWMultiSurfaceUserControlPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(m_labelConditions);
            Controls.Add(m_ConditionListViewCtrl);
            Controls.Add(m_EditRangeBtn);
            Controls.Add(m_ColorBtn);
            Name = "CWMultiSurfaceUserControlPage";
            Size = new Size(463, 541);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
