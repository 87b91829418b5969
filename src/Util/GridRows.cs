using System.Data;
using System.Windows.Forms;

namespace ZalviBex.Util
{
    /// <summary>
    /// Row edits shared by the list windows whose grid is bound to a table with a Name column.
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
    }
}
