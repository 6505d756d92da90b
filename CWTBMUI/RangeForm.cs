/*
 * Keeps a private copy of the caller's list, sorts it and shows it in the list box. Add and Remove
 * change only the copy and redraw it, and OK writes the copy back into the caller's own list
 * object. Pressing Enter triggers Add, not OK, because Add is the accept button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CWTBMUI
{
    /// <summary>
    /// Edits a sorted list of range boundaries: values are added and removed, and the list stays
    /// sorted. The caller's list takes the edits only on OK, so Cancel leaves it as it was.
    /// </summary>
    internal class RangeForm : Form
    {
        public enum RangeFormMode
        {
            TBM_RANGE_EDIT
        }

        private List<double> m_dRangeList;
        private List<double> m_dEditList;

        private ListBox m_RangeListBox;
        private TextBox m_ValueTextBox;
        private Button m_AddBtn;
        private Button m_RemoveBtn;
        private Button m_OKBtn;
        private Button m_CancelBtn;

        public RangeForm(RangeFormMode eMode, List<double> dRangeList)
        {
            m_dRangeList = dRangeList;
            m_dEditList = new List<double>(dRangeList);

            InitializeComponent();
            FillRangeList();
        }

        private void FillRangeList()
        {
            // Sorting before filling keeps list-box positions equal to list positions, which the
            // RemoveAt in the remove handler depends on.
            m_dEditList.Sort();
            m_RangeListBox.Items.Clear();
            foreach (double dValue in m_dEditList)
                m_RangeListBox.Items.Add(dValue);
        }

        private void m_AddBtn_Click(object sender, EventArgs e)
        {
            double dValue;
            // A boundary is listed once; text that is not a number is left in the box to correct.
            if (!double.TryParse(m_ValueTextBox.Text, out dValue))
                return;
            // Values are compared exactly, so "2" and "2.0" parse to the same value and are added
            // once.
            if (!m_dEditList.Contains(dValue))
                m_dEditList.Add(dValue);
            m_ValueTextBox.Clear();
            FillRangeList();
        }

        private void m_RemoveBtn_Click(object sender, EventArgs e)
        {
            if (m_RangeListBox.SelectedIndex < 0)
                return;
            m_dEditList.RemoveAt(m_RangeListBox.SelectedIndex);
            FillRangeList();
        }

        private void m_OKBtn_Click(object sender, EventArgs e)
        {
            m_dRangeList.Clear();
            // Refilling the same instance rather than replacing it lets the caller see the edits
            // through the reference it passed in.
            m_dRangeList.AddRange(m_dEditList);
        }

        private void InitializeComponent()
        {
            m_RangeListBox = new ListBox();
            m_ValueTextBox = new TextBox();
            m_AddBtn = new Button();
            m_RemoveBtn = new Button();
            m_OKBtn = new Button();
            m_CancelBtn = new Button();
            SuspendLayout();
            // 
            // m_ValueTextBox
            // 
            m_ValueTextBox.Name = "m_ValueTextBox";
            m_ValueTextBox.Location = new System.Drawing.Point(12, 12);
            m_ValueTextBox.Size = new System.Drawing.Size(140, 20);
            m_ValueTextBox.TabIndex = 0;
            // 
            // m_AddBtn
            // 
            m_AddBtn.Name = "m_AddBtn";
            m_AddBtn.Location = new System.Drawing.Point(160, 10);
            m_AddBtn.Size = new System.Drawing.Size(75, 23);
            m_AddBtn.TabIndex = 1;
            m_AddBtn.Text = "Add";
            m_AddBtn.Click += new EventHandler(m_AddBtn_Click);
            // 
            // m_RangeListBox
            // 
            m_RangeListBox.Name = "m_RangeListBox";
            m_RangeListBox.Location = new System.Drawing.Point(12, 40);
            m_RangeListBox.Size = new System.Drawing.Size(140, 160);
            m_RangeListBox.TabIndex = 2;
            // 
            // m_RemoveBtn
            // 
            m_RemoveBtn.Name = "m_RemoveBtn";
            m_RemoveBtn.Location = new System.Drawing.Point(160, 40);
            m_RemoveBtn.Size = new System.Drawing.Size(75, 23);
            m_RemoveBtn.TabIndex = 3;
            m_RemoveBtn.Text = "Remove";
            m_RemoveBtn.Click += new EventHandler(m_RemoveBtn_Click);
            // 
            // m_OKBtn
            // 
            m_OKBtn.DialogResult = DialogResult.OK;
            m_OKBtn.Name = "m_OKBtn";
            m_OKBtn.Location = new System.Drawing.Point(79, 212);
            m_OKBtn.Size = new System.Drawing.Size(75, 23);
            m_OKBtn.TabIndex = 4;
            m_OKBtn.Text = "OK";
            m_OKBtn.Click += new EventHandler(m_OKBtn_Click);
            // 
            // m_CancelBtn
            // 
            m_CancelBtn.DialogResult = DialogResult.Cancel;
            m_CancelBtn.Name = "m_CancelBtn";
            m_CancelBtn.Location = new System.Drawing.Point(160, 212);
            m_CancelBtn.Size = new System.Drawing.Size(75, 23);
            m_CancelBtn.TabIndex = 5;
            m_CancelBtn.Text = "Cancel";
            // 
            // RangeForm
            // 
            AcceptButton = m_AddBtn;
            CancelButton = m_CancelBtn;
            ClientSize = new System.Drawing.Size(247, 247);
            Controls.Add(m_ValueTextBox);
            Controls.Add(m_AddBtn);
            Controls.Add(m_RangeListBox);
            Controls.Add(m_RemoveBtn);
            Controls.Add(m_OKBtn);
            Controls.Add(m_CancelBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Name = "RangeForm";
            Text = "Range";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
