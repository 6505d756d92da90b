/*
 * Builds the add-condition dialog from one feature object. The constructor loads designations and
 * strategies from it, preselects the default strategy and the first designation, and that
 * selection fills the size-range list through the designation handler. Every selection change ends
 * in UpdateOKButton. The OK click hands the three choices back to the feature through
 * UpdateFeatureCondition before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using CWTBMISO286;

namespace CWTBMUI
{
    /// <summary>
    /// Adds one ISO 286 condition to a feature: a designation that the feature does not have yet, a
    /// size range of that designation and a strategy. OK stays disabled until all three are chosen,
    /// so an incomplete condition is never added.
    /// </summary>
    internal class ISO286StrategyConditionDialog : Form
    {
        /// <summary>
        /// Source of all three lists, and receiver of the finished condition when OK is clicked.
        /// </summary>
        private CWISO286Feature m_objISO286Feature;

        private Label m_DesignationLabel;
        private Label m_SizeRangeLabel;
        private Label m_StrategyLabel;
        private ComboBox m_DesignationCombo;
        private ComboBox m_SizeRangeCombo;
        private ComboBox m_StrategyCombo;
        private Button m_OKBtn;
        private Button m_CancelBtn;

        public ISO286StrategyConditionDialog(CWISO286Feature objISO286Feature)
        {
            m_objISO286Feature = objISO286Feature;

            InitializeComponent();

            foreach (string strDesignation in m_objISO286Feature.GetDesignationList())
                m_DesignationCombo.Items.Add(strDesignation);

            StringCollection strStrategyList = new StringCollection();
            m_objISO286Feature.GetStrategyList(ref strStrategyList);
            foreach (string strStrategy in strStrategyList)
                m_StrategyCombo.Items.Add(strStrategy);
            // If the default strategy is not among the listed ones, no strategy is selected and
            // the user must pick one.
            m_StrategyCombo.SelectedItem = m_objISO286Feature.GetDefaultStrategy();

            // Selecting index 0 raises SelectedIndexChanged, which fills the size ranges; the
            // check avoids an out-of-range index when the feature offers no designations.
            if (m_DesignationCombo.Items.Count > 0)
                m_DesignationCombo.SelectedIndex = 0;
            // Needed when no designation could be selected, since then no handler ran to set the
            // button.
            UpdateOKButton();
        }

        private void m_DesignationCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each designation offers only its own size ranges.
            List<CWSizeRange> listOfSizes = new List<CWSizeRange>();
            m_objISO286Feature.GetListOfSizeRanges(m_DesignationCombo.SelectedItem.ToString(), ref listOfSizes);

            // Ranges of the previous designation must go; if the new list is empty, the range
            // stays unselected and OK stays disabled.
            m_SizeRangeCombo.Items.Clear();
            foreach (CWSizeRange objSizeRange in listOfSizes)
                m_SizeRangeCombo.Items.Add(objSizeRange);
            if (m_SizeRangeCombo.Items.Count > 0)
                m_SizeRangeCombo.SelectedIndex = 0;
            UpdateOKButton();
        }

        private void m_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateOKButton();
        }

        private void UpdateOKButton()
        {
            m_OKBtn.Enabled = null != m_DesignationCombo.SelectedItem && null != m_SizeRangeCombo.SelectedItem
                              && null != m_StrategyCombo.SelectedItem;
        }

        private void m_OKBtn_Click(object sender, EventArgs e)
        {
            m_objISO286Feature.UpdateFeatureCondition(m_DesignationCombo.SelectedItem.ToString(),
                (CWSizeRange)m_SizeRangeCombo.SelectedItem, m_StrategyCombo.SelectedItem.ToString());
        }

        private void InitializeComponent()
        {
            m_DesignationLabel = new Label();
            m_SizeRangeLabel = new Label();
            m_StrategyLabel = new Label();
            m_DesignationCombo = new ComboBox();
            m_SizeRangeCombo = new ComboBox();
            m_StrategyCombo = new ComboBox();
            m_OKBtn = new Button();
            m_CancelBtn = new Button();
            SuspendLayout();
            // 
            // labels
            // 
            m_DesignationLabel.Location = new System.Drawing.Point(12, 15);
            m_DesignationLabel.AutoSize = true;
            m_DesignationLabel.Text = "Designation";
            m_SizeRangeLabel.Location = new System.Drawing.Point(12, 45);
            m_SizeRangeLabel.AutoSize = true;
            m_SizeRangeLabel.Text = "Size range";
            m_StrategyLabel.Location = new System.Drawing.Point(12, 75);
            m_StrategyLabel.AutoSize = true;
            m_StrategyLabel.Text = "Strategy";
            // 
            // m_DesignationCombo
            // 
            m_DesignationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            m_DesignationCombo.Location = new System.Drawing.Point(108, 12);
            m_DesignationCombo.Name = "m_DesignationCombo";
            m_DesignationCombo.Size = new System.Drawing.Size(160, 21);
            m_DesignationCombo.TabIndex = 0;
            m_DesignationCombo.SelectedIndexChanged += new EventHandler(m_DesignationCombo_SelectedIndexChanged);
            // 
            // m_SizeRangeCombo
            // 
            m_SizeRangeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            m_SizeRangeCombo.Location = new System.Drawing.Point(108, 42);
            m_SizeRangeCombo.Name = "m_SizeRangeCombo";
            m_SizeRangeCombo.Size = new System.Drawing.Size(160, 21);
            m_SizeRangeCombo.TabIndex = 1;
            m_SizeRangeCombo.SelectedIndexChanged += new EventHandler(m_Combo_SelectedIndexChanged);
            // 
            // m_StrategyCombo
            // 
            m_StrategyCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            m_StrategyCombo.Location = new System.Drawing.Point(108, 72);
            m_StrategyCombo.Name = "m_StrategyCombo";
            m_StrategyCombo.Size = new System.Drawing.Size(160, 21);
            m_StrategyCombo.TabIndex = 2;
            m_StrategyCombo.SelectedIndexChanged += new EventHandler(m_Combo_SelectedIndexChanged);
            // 
            // m_OKBtn
            // 
            m_OKBtn.DialogResult = DialogResult.OK;
            m_OKBtn.Location = new System.Drawing.Point(112, 108);
            m_OKBtn.Name = "m_OKBtn";
            m_OKBtn.Size = new System.Drawing.Size(75, 23);
            m_OKBtn.TabIndex = 3;
            m_OKBtn.Text = "OK";
            m_OKBtn.Click += new EventHandler(m_OKBtn_Click);
            // 
            // m_CancelBtn
            // 
            m_CancelBtn.DialogResult = DialogResult.Cancel;
            m_CancelBtn.Location = new System.Drawing.Point(193, 108);
            m_CancelBtn.Name = "m_CancelBtn";
            m_CancelBtn.Size = new System.Drawing.Size(75, 23);
            m_CancelBtn.TabIndex = 4;
            m_CancelBtn.Text = "Cancel";
            // 
            // ISO286StrategyConditionDialog
            // 
            AcceptButton = m_OKBtn;
            CancelButton = m_CancelBtn;
            ClientSize = new System.Drawing.Size(280, 143);
            Controls.Add(m_DesignationLabel);
            Controls.Add(m_SizeRangeLabel);
            Controls.Add(m_StrategyLabel);
            Controls.Add(m_DesignationCombo);
            Controls.Add(m_SizeRangeCombo);
            Controls.Add(m_StrategyCombo);
            Controls.Add(m_OKBtn);
            Controls.Add(m_CancelBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ISO286StrategyConditionDialog";
            ShowInTaskbar = false;
            Text = "ISO 286";
            ResumeLayout(false);
        }
    }
}
