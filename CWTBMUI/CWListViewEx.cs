using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace CWTBMUI
{
    /// <summary>
    /// A details list whose chosen cells are edited with a drop-down list. One combo box serves
    /// every such cell: a click on the cell places it over the cell with that cell's choices, and
    /// the choice is written into the cell's SubItem, where the pages read it back.
    /// </summary>
    internal class CWListViewEx : ListView
    {
        public ComboBox combo;

        // Choices of each combo cell, keyed by (column, row).
        private Dictionary<Point, StringCollection> m_ComboCells = new Dictionary<Point, StringCollection>();
        private ListViewItem.ListViewSubItem m_EditedSubItem;

        public CWListViewEx()
        {
            combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Visible = false;
            combo.SelectedIndexChanged += new EventHandler(combo_SelectedIndexChanged);
            combo.Leave += new EventHandler(combo_Leave);
        }

        public void AddComboBoxCell(int nRow, int nColumn, StringCollection strChoices)
        {
            m_ComboCells[new Point(nColumn, nRow)] = strChoices;
        }

        public void HideControl()
        {
            m_EditedSubItem = null;
            combo.Visible = false;
        }

        public void ClearControls()
        {
            m_ComboCells.Clear();
        }

        /// <summary>
        /// Called while a column is resized, so the open combo box follows the new width.
        /// </summary>
        public void UpdateListSubControlSize(int nWidth)
        {
            if (combo.Visible)
                combo.Width = nWidth;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            ListViewHitTestInfo objHit = HitTest(e.Location);
            if (null == objHit.Item || null == objHit.SubItem)
                return;

            int nColumn = objHit.Item.SubItems.IndexOf(objHit.SubItem);
            StringCollection strChoices;
            if (!m_ComboCells.TryGetValue(new Point(nColumn, objHit.Item.Index), out strChoices))
                return;

            ShowComboBox(objHit.SubItem, strChoices);
        }

        private void ShowComboBox(ListViewItem.ListViewSubItem objSubItem, StringCollection strChoices)
        {
            // The edited cell is cleared first, so filling the list does not write into it.
            m_EditedSubItem = null;
            combo.Items.Clear();
            foreach (string strChoice in strChoices)
                combo.Items.Add(strChoice);
            combo.SelectedItem = objSubItem.Text;
            m_EditedSubItem = objSubItem;

            // The combo box sits on the list's parent over the cell: on Mono the list's item area
            // covers the list's own child controls.
            if (combo.Parent != Parent)
                Parent.Controls.Add(combo);
            combo.Bounds = new Rectangle(Parent.PointToClient(PointToScreen(objSubItem.Bounds.Location)), objSubItem.Bounds.Size);
            combo.Visible = true;
            combo.BringToFront();
            combo.Focus();
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != m_EditedSubItem && null != combo.SelectedItem)
                m_EditedSubItem.Text = combo.SelectedItem.ToString();
        }

        private void combo_Leave(object sender, EventArgs e)
        {
            HideControl();
        }
    }
}
