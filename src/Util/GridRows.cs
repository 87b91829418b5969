using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZalviBex.Util
{
    /// <summary>
    /// Row edits shared by the list windows whose grid is bound to a table with a Name column, and
    /// the names their drop-down cells show.
    /// </summary>
    static class GridRows
    {
        /// <summary>
        /// Adds the row to the table and puts the cursor in its Name cell.
        /// </summary>
        public static void addRow(DataGridView grid, DataTable table, DataRow row)
        {
            table.Rows.Add(row);
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["Name"];
        }

        /// <summary>
        /// Marks the current row deleted once the user confirms.
        /// </summary>
        public static void deleteCurrentRow(DataGridView grid)
        {
            if (grid.CurrentRow != null && ShowMessage.isSureToDo(LangugeText.otherForm_str32))
            {
                ((DataRowView)grid.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        /// <summary>
        /// Ends the grid's edit; true (after showing message) when a row that stays has no name.
        /// </summary>
        public static bool hasEmptyName(DataGridView grid, DataTable table, string message)
        {
            grid.EndEdit();
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && (row["Name"] + "").Trim().Equals(""))
                {
                    MessageBox.Show(message);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the name of a drop-down cell's value, looked up in its column's source (Mono's
        /// combo cells show the value).
        /// </summary>
        public static void showComboText(DataGridView grid, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn col = grid.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (col == null || e.Value == null) return;
            foreach (object item in (IList)ListBindingHelper.GetList(col.DataSource))
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                if (properties[col.ValueMember].GetValue(item).Equals(e.Value))
                {
                    e.Value = properties[col.DisplayMember].GetValue(item);
                    e.FormattingApplied = true;
                }
            }
        }
    }
}
