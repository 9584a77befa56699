using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace myTradesHistory
{
    /// <summary>
    /// Export and clipboard copy of whatever a grid shows, shared by the context menus of every
    /// table.
    /// </summary>
    public static class DataGridViewHelper
    {
        /// <summary>
        /// Asks for a file name and writes the grid there as ';'-separated UTF-8 text, header
        /// first. Only the rows the grid holds are written, that is the current page.
        /// </summary>
        public static void ExportToCSV(DataGridView dgv, SaveFileDialog saveFileDialog)
        {
            // An empty file name counts as cancel, as in the other exports.
            if (saveFileDialog.ShowDialog() != DialogResult.OK || saveFileDialog.FileName == "") return;
            try
            {
                File.WriteAllText(saveFileDialog.FileName, GetText(dgv, ";"), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the grid on the clipboard as tab-separated text with its header, the form
        /// spreadsheets paste into cells.
        /// </summary>
        public static void CopyToClipboard(DataGridView dgv)
        {
            Clipboard.SetText(GetText(dgv, "\t"));
        }

        /// <summary>
        /// Visible columns only, in the order the user sees them; the header line holds the
        /// column titles and each row the cell values as text. A separator inside a value is not
        /// escaped.
        /// </summary>
        private static string GetText(DataGridView dgv, string separator)
        {
            List<DataGridViewColumn> columns = dgv.Columns.Cast<DataGridViewColumn>().Where(a => a.Visible).OrderBy(a => a.DisplayIndex).ToList();

            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Join(separator, columns.Select(a => a.HeaderText)));
            foreach (DataGridViewRow row in dgv.Rows)
            {
                text.AppendLine(string.Join(separator, columns.Select(a => row.Cells[a.Index].Value?.ToString())));
            }

            return text.ToString();
        }

        /// <summary>
        /// Posts the call to the control's thread without waiting for it. Nothing is posted once
        /// the handle is gone or the control is being disposed, which happens when the form
        /// closes while a worker still reports back; a handle destroyed between the check and the
        /// post drops the call the same way.
        /// </summary>
        public static void TryBeginInvoke(this Control control, Delegate method, params object[] args)
        {
            if (!control.IsHandleCreated || control.IsDisposed || control.Disposing) return;
            try
            {
                control.BeginInvoke(method, args);
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
