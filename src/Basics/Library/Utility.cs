/*
 * Checks that a value is not repeated in one DataGridView column, skipping the given row and the
 * grid's blank new-entry row.
 */
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.Library
{
    /// <summary>
    /// 通用方法
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 表格的指定列中，除 rowIndex 行以外是否没有其他行持有相同的值
        /// </summary>
        public static bool IsUnique(string value, int rowIndex, DataGridView grid, string columnName)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Cells are compared as text, so a null cell reads as "".
                if (row.Index != rowIndex && !row.IsNewRow && value == (row.Cells[columnName].Value + string.Empty))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
