/*
 * Shows ISO 286 features in an upper list and the selected feature's conditions in a lower list,
 * where each condition's strategy can be changed in a combo box. The data lives in a
 * CWISO286Manager. It is loaded once in the constructor and rebuilt on request. The automation
 * mode chooses which feature list is read (settings or run), how conditions are counted, and which
 * buttons show. Selecting a feature, selecting a condition or saving first copies the strategy
 * text from the rows back into the condition objects, so combo edits are kept before a list is
 * rebuilt or written out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CWClient;
using CWTBMISO286;
using CWTBMUI.SyvaLiaTBMUtils;
using CWTBMUtils;


namespace CWTBMUI
{
    internal class CWISOUserControlPage : UserControl
    {
        CWISO286Manager m_ISO286Manager;
        /// <summary>
        /// Decides the third column's header, how conditions are counted and colored, and whether
        /// deletion is allowed. EditButton_Click switches it to settings mode after an accepted
        /// dialog.
        /// </summary>
        TBMAutomationMode m_eTBMAutomationMode;
        CWUtilsManager m_CWUtilMngr;

        // Page Controls
        //
        private System.Windows.Forms.Label m_labelDesignations;
        /// <summary>
        /// Lower list: one row per condition of the selected feature, with a combo box cell in
        /// column 3 that holds the strategy.
        /// </summary>
        private CWListViewEx isoFeatureConditionsListViewEx;
        private System.Windows.Forms.ListView isoFeaturesListView;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button EditButton;
        private System.Windows.Forms.Button m_RecognizeFeaturesBtn;
        private System.Windows.Forms.ImageList imageList1;

        public CWISOUserControlPage(TBMAutomationMode eTBM_Mode, CWUtilsManager UtilMngr)
        {
            // The manager is built and filled before InitializeComponent, so the data is ready
            // when the lists are first filled.
            m_ISO286Manager = new CWISO286Manager();
            m_eTBMAutomationMode = eTBM_Mode;
            m_CWUtilMngr = UtilMngr;

            // Update the data 
            UpdateISOFeatureData();

            InitializeComponent();
            //
            // Intitialize the Page
            //
            if (m_eTBMAutomationMode == TBMAutomationMode.TBM_MODE_RUN)
            {
                // Both buttons share the same location, so each mode shows only the one that
                // applies: Edit in settings mode, Recognize in run mode.
                EditButton.Hide();
            }
            else if (m_eTBMAutomationMode == TBMAutomationMode.TBM_MODE_SETTINGS)
            {
                m_labelDesignations.Hide();
                m_RecognizeFeaturesBtn.Hide();
            }
            // The list controls exist only after InitializeComponent, so columns and rows must be
            // built after it.
            Initialize_ISOPage_Controls();

            // Set a tool tip.
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.m_RecognizeFeaturesBtn, Properties.Resources.CW_EXTRACT_MACHINABBLE_FEATURES);
            toolTip.SetToolTip(this.EditButton, Properties.Resources.CW_ADD_DESIGNATION);

        }

        /// <summary>
        /// The settings feature list is always refreshed; the run list is rebuilt only in run mode,
        /// using the util manager's flag for whether settings data is added into the run.
        /// </summary>
        public void UpdateISOFeatureData()
        {
            m_ISO286Manager.UpdateTBMFeatureSettingsList();
            if (TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
            {
                m_ISO286Manager.UpdateTBMFeatureRunList(m_CWUtilMngr.GetIsAddSettingDataInRun());
            }
        }
        private void Initialize_ISOPage_Controls()
        {
            Add_ISOFeature_ListControlColumns();
            Add_ISOFeatureConditions_ListControlColumns();
            FillDataIn_ISOFeature_ListControl();
        }
        private void Add_ISOFeature_ListControlColumns()
        {
            // Called again by ReinitAllControls, so the columns are cleared before they are added,
            // which stops them from repeating.
            isoFeaturesListView.Columns.Clear();
            isoFeaturesListView.Font = new Font(isoFeaturesListView.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);
            isoFeaturesListView.SmallImageList = imageList1;
            // Add List Columns
            isoFeaturesListView.View = View.Details;
            isoFeaturesListView.Columns.Add(Properties.Resources.CW_FEATURE, 150, HorizontalAlignment.Left);
            isoFeaturesListView.Columns.Add(Properties.Resources.CW_DEFAULT_STRATEGY, 150, HorizontalAlignment.Left);
            // The third column holds a per-feature condition count; the header names the kind of
            // count the mode uses.
            if (TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
                isoFeaturesListView.Columns.Add(Properties.Resources.CW_IDENTIFIED_CONDITION, 130, HorizontalAlignment.Left);
            else
                isoFeaturesListView.Columns.Add(Properties.Resources.CW_TOL_BASED_CONDITIONS, 130, HorizontalAlignment.Left);
        }
        private void FillDataIn_ISOFeature_ListControl()
        {
            Font regularFont = new Font(isoFeaturesListView.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
            List<CWISO286Feature> featureList = GetISO286FeatureList();
            // Stops before the Items[0] selection at the end, which would throw on an empty list.
            if (featureList.Count <= 0)
                return;

            int iIndex = 0;
            foreach (CWISO286Feature feature in featureList)
            {
                FeatureIndex_e iFeatureIndex = (FeatureIndex_e)feature.GetFeatureType();
                string strFeatureName = GetFeatureNameWithIndex(iFeatureIndex);
                strFeatureName = "  " + strFeatureName;

                ListViewItem item = new ListViewItem(strFeatureName);

                string strDefaultStrategy = feature.GetDefaultStrategy();

                // The image comes from the row position, not the feature type: the first row gets
                // image 0 and the second gets image 1.
                item.ImageIndex = iIndex;
                item.Font = regularFont;
                item.SubItems.Add(strDefaultStrategy);
                int iCondCount = 0;
                // Settings mode counts all conditions; run mode counts only those with PMI. A
                // count of 0 turns the row magenta.
                if (TBMAutomationMode.TBM_MODE_SETTINGS == m_eTBMAutomationMode)
                {
                    iCondCount = feature.GetISO286ConditionsCount();
                }
                else
                {
                    iCondCount = feature.GetISO286ConditionsHavingPMICount();
                }
                if (iCondCount > 0)
                    item.ForeColor = Color.Black;
                else
                    item.ForeColor = Color.Magenta;

                item.SubItems.Add(iCondCount.ToString());
                // The feature object rides on the row, so the selection, edit and delete handlers
                // can reach it.
                item.Tag = feature;

                this.isoFeaturesListView.Items.Add(item);

                iIndex++;
            }
            // Selecting the first row leaves a feature selected; the selection handler fills the
            // conditions list from it.
            this.isoFeaturesListView.Items[0].Selected = true;      

        }
        private List<CWISO286Feature> GetISO286FeatureList()
        {
            List<CWISO286Feature> ISO286FeatureList = new List<CWISO286Feature>();
            if (TBMAutomationMode.TBM_MODE_SETTINGS == m_eTBMAutomationMode)
                m_ISO286Manager.GetISO286SettingsFeatures(ref ISO286FeatureList);
            else
                m_ISO286Manager.GetISO286RunFeatures(ref ISO286FeatureList);
            return ISO286FeatureList;
        }
        /// <summary>
        /// Feature types other than hole and circular boss get an empty name.
        /// </summary>
        private string GetFeatureNameWithIndex(FeatureIndex_e iIndex)
        {
            string cwFeatureStr = "";
            switch (iIndex)
            {
                case FeatureIndex_e.CW_HOLE_FEATURE:
                    cwFeatureStr = Properties.Resources.CW_HOLE_FEATURE;
                    break;
                case FeatureIndex_e.CW_CIRCULAR_BOSS_FEATURE:
                    cwFeatureStr = Properties.Resources.CW_CIRCULAR_BOSS_FEATURE;
                    break;

            }
            return cwFeatureStr;
        }
       
        private void isoFeaturesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes also fire when a row is deselected and nothing is selected, so
            // that case is skipped.
            if (this.isoFeaturesListView.SelectedItems.Count == 0)
                return;

            // The current condition rows still belong to the previous feature, so their strategy
            // text is stored before they are replaced.
            UpdateFeatureConditons();

            ListViewItem selectItem = this.isoFeaturesListView.SelectedItems[0];
            CWISO286Feature iISOFeature = (CWISO286Feature)selectItem.Tag;
            if (null != iISOFeature)
                FillDataIn_ISOFeatureConditions_ListControl(iISOFeature);
        }

        private void isoFeatureConditionsListViewEx_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Each selection change in the condition list saves the strategy edits made so far.
            UpdateFeatureConditons();
        }
       
        /// <summary>
        /// The embedded cell controls are resized to the width that is about to apply, while the
        /// column is still being dragged.
        /// </summary>
        private void isoFeatureConditionsListViewEx_ColumnWidthChanging(Object sender, ColumnWidthChangingEventArgs e)
        {
            isoFeatureConditionsListViewEx.UpdateListSubControlSize(e.NewWidth);
        }
        private void Add_ISOFeatureConditions_ListControlColumns()
        {
            // Clear Column List
            isoFeatureConditionsListViewEx.Columns.Clear();
            isoFeatureConditionsListViewEx.Font = new Font(isoFeatureConditionsListViewEx.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);
            // The embedded combo gets a regular font, while the list header and rows use bold.
            isoFeatureConditionsListViewEx.combo.Font = new Font(isoFeatureConditionsListViewEx.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
            // Add List Columns
            isoFeatureConditionsListViewEx.View = View.Details;
            isoFeatureConditionsListViewEx.Columns.Add(Properties.Resources.CW_DESIGNATION, 100, HorizontalAlignment.Left);
            isoFeatureConditionsListViewEx.Columns.Add(Properties.Resources.CW_SIZE_RANGE, 100, HorizontalAlignment.Left);
            isoFeatureConditionsListViewEx.Columns.Add(Properties.Resources.CW_TOLERANCE_VALUE, 120, HorizontalAlignment.Left);
            // The strategy column is index 3. AddComboBoxCell and UpdateFeatureConditons both use
            // that index.
            isoFeatureConditionsListViewEx.Columns.Add(Properties.Resources.CW_STRATEGY, 100, HorizontalAlignment.Left);
        }
        private void FillDataIn_ISOFeatureConditions_ListControl(CWISO286Feature iISOFeature)
        {
            if (null == iISOFeature)
                return;
            // Rows, the visible combo and the embedded cell controls are all cleared, so none from
            // the previous feature remain.
            isoFeatureConditionsListViewEx.Items.Clear();
            isoFeatureConditionsListViewEx.HideControl();

            // Clear Controls
            isoFeatureConditionsListViewEx.ClearControls();
            List<CWISO286Condition> iISOConditionList = new List<CWISO286Condition>();
            iISOFeature.GetISO286ConditionList(ref iISOConditionList);

            // A feature with no conditions leaves the list empty.
            if (iISOConditionList.Count == 0)
                return;

            System.Collections.Specialized.StringCollection StrategyList = new System.Collections.Specialized.StringCollection();
            iISOFeature.GetStrategyList(ref StrategyList);

            int iIndex = 0;
            foreach (CWISO286Condition iFeatCondition in iISOConditionList)
            {
                AddISOConditionToListCntrl(iFeatCondition);
                // iIndex equals the row index because the list was cleared and rows are added in
                // order. Each row gets a combo in column 3 listing the feature's strategies.
                isoFeatureConditionsListViewEx.AddComboBoxCell(iIndex, 3 , StrategyList);                
                iIndex++;
            }
        }

        private void AddISOConditionToListCntrl(CWISO286Condition iFeatCondition)
        {
            string strFeatureDesignation = iFeatCondition.GetDesignation();
            if (TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
            {
                // In run mode the PMI count is appended to the designation. For example, a
                // designation with 3 PMI becomes "designation (3)".
                strFeatureDesignation += " (" + iFeatCondition.GetPMICount() + ")";
            }
            ListViewItem item = new ListViewItem(strFeatureDesignation);

            int iPMICount = 0;
            if (TBMAutomationMode.TBM_MODE_RUN == m_eTBMAutomationMode)
            {
                iPMICount = iFeatCondition.GetPMICount();
                // Only run mode colors conditions; a condition with no PMI is magenta.
                if (iPMICount > 0)
                    item.ForeColor = Color.Black;
                else
                    item.ForeColor = Color.Magenta;
            }
            item.Font = new Font(this.isoFeaturesListView.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);

            CWSizeRange sizeRange = iFeatCondition.GetSizeRange();
            // The sub-items are added in column order (size range, tolerance, strategy), so the
            // strategy lands at index 3.
            item.SubItems.Add(sizeRange.ToString());
            string strTolLimit = iFeatCondition.GetToleranceLimitString();

            item.SubItems.Add(strTolLimit);
            string strStrategy = iFeatCondition.GetStrategy();
            item.SubItems.Add(strStrategy);
            item.Tag = iFeatCondition;
            this.isoFeatureConditionsListViewEx.Items.Add(item);
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (this.isoFeaturesListView.SelectedItems.Count == 0)
                return;

            ListViewItem selectItem = this.isoFeaturesListView.SelectedItems[0];
            CWISO286Feature iISO286Feature = (CWISO286Feature)selectItem.Tag;
            if (null == iISO286Feature)
                return;

            // Update the data
            m_ISO286Manager.UpdateMissingsConditionsListInSettingsFeature();

            DialogResult result = DialogResult.OK;
            // The dialog reopens after each OK, so several edits can be made in a row. Cancel ends
            // the loop.
            do
            {
                // The selection is read again on each pass, because an OK rebuilds the lists and
                // replaces their rows.
                ListViewItem selectedItem = this.isoFeaturesListView.SelectedItems[0];
                iISO286Feature = (CWISO286Feature)selectedItem.Tag;
                if (null == iISO286Feature)
                    return;

                ISO286StrategyConditionDialog dlg = new ISO286StrategyConditionDialog(iISO286Feature);
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.Activate();
                result = dlg.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    dlg.Close();
                }
                else if (result == DialogResult.OK)
                {
                    m_eTBMAutomationMode = TBMAutomationMode.TBM_MODE_SETTINGS;
                    // The lists are rebuilt in settings mode so the changes made in the dialog are
                    // shown.
                    ReinitAllControls();
                }
                // The edited feature is selected again after the rebuild. Rows are matched by
                // feature type, not by object reference.
                for (int nIndex = 0; nIndex < this.isoFeaturesListView.Items.Count; ++nIndex)
                {
                    CWISO286Feature pIsoFeature = (CWISO286Feature)this.isoFeaturesListView.Items[nIndex].Tag;
                    if (iISO286Feature.GetFeatureType() == pIsoFeature.GetFeatureType())
                    {
                        this.isoFeaturesListView.HideSelection = false;
                        this.isoFeaturesListView.Select();
                        this.isoFeaturesListView.Items[nIndex].Focused = true;
                        this.isoFeaturesListView.Items[nIndex].Selected = true;
                    }
                }

            } while (result == DialogResult.OK);
        }
        private void m_RecognizeFeaturesBtn_Click(object sender, EventArgs e)
        {
            // This works only when the page is hosted in a MainForm; the feature recognition
            // itself is done by that form.
            MainForm mForm = (MainForm)this.ParentForm;
            mForm.OnRecognizeFeatures();
        }

        private void ReinitAllControls()
        {
            // ListView.Clear removes both columns and items, so Initialize_ISOPage_Controls
            // rebuilds the headers as well as the rows.
            isoFeaturesListView.Clear();
            isoFeatureConditionsListViewEx.Items.Clear();
            isoFeatureConditionsListViewEx.HideControl();
            // Clear Controls
            isoFeatureConditionsListViewEx.ClearControls();
            Initialize_ISOPage_Controls();
        }

        /// <summary>
        /// Copies the text shown in column 3 of each row into the condition the row carries in its
        /// Tag. Rows without a condition are skipped.
        /// </summary>
        private void UpdateFeatureConditons()
        {
            ListView.ListViewItemCollection items = this.isoFeatureConditionsListViewEx.Items;
            foreach (ListViewItem itm in items)
            {
                if (null == itm)
                    continue;

                CWISO286Condition pISO286Condition = (CWISO286Condition)itm.Tag;
                if (null == pISO286Condition)
                    continue;

                string strStrategy = itm.SubItems[3].Text;
                pISO286Condition.SetStrategy(strStrategy);
            }
        }

        public void UpdateRunGlobalData()
        {
            if (null == m_ISO286Manager)
                return;
            UpdateFeatureConditons();
            // Row edits are stored before the run settings are applied, so current combo choices
            // take part.
            m_ISO286Manager.PerformRunsetting();
        }

        public void UpdateSettingsGlobalData()
        {
            // A file that cannot be written is reported, so the user knows the settings were not
            // saved.
            try
            {
                // Edits are stored first, so the file gets the strategies currently shown.
                UpdateFeatureConditons();
                m_ISO286Manager.WriteIniFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.STR_SW_CAM, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void isoFeatureConditionsListViewEx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // After a delete, the feature row's count and color are refreshed to match.
                DeleteSelectedCondition();
                UpdateSelectedFeatureListItem();
            }
        }

        private void DeleteSelectedCondition()
        {
            // Conditions can be deleted only in settings mode, and only when both a feature and a
            // condition are selected.
            if (m_eTBMAutomationMode == TBMAutomationMode.TBM_MODE_RUN)
                return;
            if (this.isoFeaturesListView.SelectedItems.Count <= 0)
                return;
            if (this.isoFeatureConditionsListViewEx.SelectedItems.Count <= 0)
                return;

            ListViewItem selectFeatureItem = this.isoFeaturesListView.SelectedItems[0];

            CWISO286Feature iISO286Feature = (CWISO286Feature)selectFeatureItem.Tag;
            if (null == iISO286Feature)
                return;
            // The condition is removed from the feature first, then its row, so the model and the
            // list stay in step.
            iISO286Feature.RemoveISOConditions((CWISO286Condition)isoFeatureConditionsListViewEx.SelectedItems[0].Tag);
            isoFeatureConditionsListViewEx.SelectedItems[0].Remove();
        }
        internal void UpdateData()
        {
            m_ISO286Manager.UpdateTBMFeatureRunList(m_CWUtilMngr.GetIsAddSettingDataInRun());
            // The run data is rebuilt and then both lists are rebuilt to show it.
            ReinitAllControls();
        }
        internal void RunListUpdate()
        {
            // Only the data is refreshed; the lists keep their old rows until they are rebuilt.
            m_ISO286Manager.UpdateTBMFeatureRunList(m_CWUtilMngr.GetIsAddSettingDataInRun());
        }
        private void UpdateSelectedFeatureListItem()
        {
            if (this.isoFeaturesListView.SelectedItems.Count == 0)
                return;

            ListViewItem selectFeatureItem = this.isoFeaturesListView.SelectedItems[0];

            CWISO286Feature iISO286Feature = (CWISO286Feature)selectFeatureItem.Tag;
            if (null == iISO286Feature)
                return;
            // Counts as the rows were filled: all conditions in settings mode, those with PMI in
            // run mode.
            int iCondCount = (TBMAutomationMode.TBM_MODE_SETTINGS == m_eTBMAutomationMode)
                ? iISO286Feature.GetISO286ConditionsCount() : iISO286Feature.GetISO286ConditionsHavingPMICount();
            if (iCondCount > 0)
                isoFeaturesListView.SelectedItems[0].ForeColor = Color.Black;
            else
                isoFeaturesListView.SelectedItems[0].ForeColor = Color.Magenta;

            // Sub-item 2 is the third column, the condition count column.
            isoFeaturesListView.SelectedItems[0].SubItems[2].Text = iCondCount.ToString();

        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns imageList1, so disposing it releases the image list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CWISOUserControlPage));
            this.m_labelDesignations = new System.Windows.Forms.Label();
            this.isoFeatureConditionsListViewEx = new CWListViewEx();
            this.isoFeaturesListView = new System.Windows.Forms.ListView();
            this.EditButton = new System.Windows.Forms.Button();
            this.m_RecognizeFeaturesBtn = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // m_labelDesignations
            // 
            this.m_labelDesignations.AutoSize = true;
            this.m_labelDesignations.Location = new System.Drawing.Point(8, 107);
            this.m_labelDesignations.Name = "m_labelDesignations";
            this.m_labelDesignations.Size = new System.Drawing.Size(210, 13);
            this.m_labelDesignations.TabIndex = 10;
            this.m_labelDesignations.Text = "ISO 286 designations available in this part :";
            // 
            // isoFeaturesListView
            // 
            this.isoFeaturesListView.FullRowSelect = true;
            this.isoFeaturesListView.GridLines = true;
            this.isoFeaturesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.isoFeaturesListView.HideSelection = false;
            this.isoFeaturesListView.Location = new System.Drawing.Point(9, 8);
            this.isoFeaturesListView.MultiSelect = false;
            this.isoFeaturesListView.Name = "isoFeaturesListView";
            this.isoFeaturesListView.ShowItemToolTips = true;
            this.isoFeaturesListView.Size = new System.Drawing.Size(441, 90);
            this.isoFeaturesListView.TabIndex = 8;
            this.isoFeaturesListView.UseCompatibleStateImageBehavior = false;
            this.isoFeaturesListView.View = System.Windows.Forms.View.Details;
            this.isoFeaturesListView.SelectedIndexChanged += new System.EventHandler(this.isoFeaturesListView_SelectedIndexChanged);
            // 
            // isoFeatureConditionsListView
            // 
            this.isoFeatureConditionsListViewEx.FullRowSelect = true;
            this.isoFeatureConditionsListViewEx.GridLines = true;
            this.isoFeatureConditionsListViewEx.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.isoFeatureConditionsListViewEx.HideSelection = false;
            this.isoFeatureConditionsListViewEx.Location = new System.Drawing.Point(9, 128);
            this.isoFeatureConditionsListViewEx.MultiSelect = false;
            this.isoFeatureConditionsListViewEx.Name = "isoFeatureConditionsListView";
            this.isoFeatureConditionsListViewEx.ShowItemToolTips = true;
            this.isoFeatureConditionsListViewEx.Size = new System.Drawing.Size(441, 368);
            this.isoFeatureConditionsListViewEx.TabIndex = 9;
            this.isoFeatureConditionsListViewEx.UseCompatibleStateImageBehavior = false;
            this.isoFeatureConditionsListViewEx.View = System.Windows.Forms.View.Details;
            this.isoFeatureConditionsListViewEx.SelectedIndexChanged += new System.EventHandler(this.isoFeatureConditionsListViewEx_SelectedIndexChanged);
            this.isoFeatureConditionsListViewEx.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.isoFeatureConditionsListViewEx_ColumnWidthChanging);
            this.isoFeatureConditionsListViewEx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.isoFeatureConditionsListViewEx_KeyDown);
            // 
            // EditButton
            // 
            this.EditButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditButton.BackgroundImage")));
            this.EditButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.EditButton.Location = new System.Drawing.Point(9, 503);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(30, 30);
            this.EditButton.TabIndex = 15;
            this.EditButton.UseVisualStyleBackColor = true;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Hole.bmp");
            this.imageList1.Images.SetKeyName(1, "CircularBoss.bmp");
            // 
            // CWISOUserControlPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.m_RecognizeFeaturesBtn);
            this.Controls.Add(this.m_labelDesignations);
            this.Controls.Add(this.isoFeatureConditionsListViewEx);
            this.Controls.Add(this.isoFeaturesListView);
            this.Name = "CWISOUserControlPage";
            this.Size = new System.Drawing.Size(459, 533);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
