using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory
{
    /// <summary>
    /// Lets the user hide and show the columns of a grid: a right click on a column header opens
    /// a checked list of all columns. It also turns the columns' visibility, order and width into
    /// a string for the settings and back.
    /// </summary>
    public class DataGridViewColumnSelector
    {
        private readonly DataGridView DataGridView;
        private readonly CheckedListBox ColumnsCheckedList;
        private readonly ToolStripDropDown ColumnsPopup;
        /// <summary>
        /// The columns in the order the list shows them, so an item index finds its column.
        /// </summary>
        private List<DataGridViewColumn> ListedColumns = new List<DataGridViewColumn>();

        public DataGridViewColumnSelector(DataGridView dataGridView)
        {
            DataGridView = dataGridView;

            ColumnsCheckedList = new CheckedListBox();
            ColumnsCheckedList.CheckOnClick = true;
            ColumnsCheckedList.BorderStyle = BorderStyle.None;
            ColumnsCheckedList.ItemCheck += ColumnsCheckedList_ItemCheck;

            ToolStripControlHost host = new ToolStripControlHost(ColumnsCheckedList);
            host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            host.AutoSize = false;

            ColumnsPopup = new ToolStripDropDown();
            ColumnsPopup.Padding = Padding.Empty;
            ColumnsPopup.Items.Add(host);

            DataGridView.ColumnHeaderMouseClick += DataGridView_ColumnHeaderMouseClick;
        }

        /// <summary>
        /// One entry per column, "name,visible,display index,width", entries joined by ';', for
        /// example "priceColumn,1,3,80;qtyColumn,0,4,60". Column names come from the designer and
        /// hold neither separator.
        /// </summary>
        public string GetColumnState()
        {
            return string.Join(";", DataGridView.Columns.Cast<DataGridViewColumn>().Select(a => string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}",
                a.Name, a.Visible ? 1 : 0, a.DisplayIndex, a.Width)));
        }

        /// <summary>
        /// An empty state (the first start) leaves the grid as the designer made it. Entries for
        /// columns the grid no longer has are skipped. Display indexes are set from the lowest up,
        /// so each column moved leaves the ones already placed where they are.
        /// </summary>
        public void RestoreColumnState(string state)
        {
            if (string.IsNullOrEmpty(state)) return;

            var entries = state.Split(';')
                .Select(a => a.Split(','))
                .Where(a => a.Length == 4 && DataGridView.Columns.Contains(a[0]))
                .OrderBy(a => int.Parse(a[2], CultureInfo.InvariantCulture));

            foreach (string[] entry in entries)
            {
                DataGridViewColumn column = DataGridView.Columns[entry[0]];
                column.Visible = entry[1] == "1";
                column.DisplayIndex = Math.Min(int.Parse(entry[2], CultureInfo.InvariantCulture), DataGridView.Columns.Count - 1);
                column.Width = int.Parse(entry[3], CultureInfo.InvariantCulture);
            }
        }

        private void DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            // The list follows the order the user sees the columns in, hidden ones included.
            ListedColumns = DataGridView.Columns.Cast<DataGridViewColumn>().OrderBy(a => a.DisplayIndex).ToList();
            ColumnsCheckedList.Items.Clear();
            foreach (DataGridViewColumn column in ListedColumns)
            {
                ColumnsCheckedList.Items.Add(column.HeaderText, column.Visible);
            }

            ColumnsCheckedList.Width = 200;
            ColumnsCheckedList.Height = ListedColumns.Count * ColumnsCheckedList.ItemHeight + 4;
            ColumnsPopup.Items[0].Size = ColumnsCheckedList.Size;
            ColumnsPopup.Show(Control.MousePosition);
        }

        private void ColumnsCheckedList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ListedColumns[e.Index].Visible = e.NewValue == CheckState.Checked;
        }
    }
}
