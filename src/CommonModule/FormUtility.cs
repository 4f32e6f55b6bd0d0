/*
 * Fills a grid row's goods cells from the goods code typed into it. The trimmed code is compared
 * with the code before editing. Only a changed code queries the service. The first result row's
 * GoodsID, GoodsName and GoodsCode are then written back, or all three cells are cleared when the
 * code is blank or unknown. SetCell writes only values that differ.
 */
using System.Data;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.CommonModule
{
    /// <summary>
    /// 画面共通处理
    /// </summary>
    public static class FormUtility
    {
        /// <summary>
        /// 按单元格中输入的产品编码查找产品，并填入该行的 GoodsID、GoodsCode、GoodsName
        /// </summary>
        /// <param name="grid">表格</param>
        /// <param name="rowIndex">行</param>
        /// <param name="columnName">产品编码列</param>
        /// <param name="oldCode">编辑前的产品编码</param>
        /// <returns>找到的产品；编码未变、为空或找不到时为 null（后两种情况清空该行产品信息）</returns>
        public static DataTable BindGoodsRowDataSource(DataGridView grid, int rowIndex, string columnName, string oldCode)
        {
            DataGridViewRow row = grid.Rows[rowIndex];
            string code = (row.Cells[columnName].Value + string.Empty).Trim();
            // An unchanged code returns null without touching the row or calling the service, the
            // same return value as a code that is not found.
            if (code == (oldCode ?? string.Empty).Trim())
            {
                return null;
            }
            DataTable goods = null;
            if (code.Length > 0)
            {
                DataSet ds = SystemModuleProxy.Service.GetGoodsByCode(code);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    goods = ds.Tables[0];
                }
            }
            if (goods == null)
            {
                SetCell(row, "GoodsID", null);
                SetCell(row, "GoodsName", null);
                // The code cell is cleared too, so an unknown code does not stay in the row.
                SetCell(row, columnName, null);
                return null;
            }
            SetCell(row, "GoodsID", goods.Rows[0]["GoodsID"]);
            SetCell(row, "GoodsName", goods.Rows[0]["GoodsName"]);
            // The typed text is replaced by the code as stored for the goods.
            SetCell(row, columnName, goods.Rows[0]["GoodsCode"]);
            return goods;
        }

        /// <summary>
        /// 值不同时才写入单元格，避免再次触发值变更事件
        /// </summary>
        private static void SetCell(DataGridViewRow row, string columnName, object value)
        {
            DataGridViewCell cell = row.Cells[columnName];
            // For a data-bound row, null becomes DBNull.Value, the value a DataRow uses for an
            // empty column.
            if (value == null && row.DataBoundItem != null)
            {
                value = System.DBNull.Value;
            }
            // Values compare as text, so null, DBNull and "" count as equal and cause no write.
            if ((cell.Value + string.Empty) != (value + string.Empty))
            {
                cell.Value = value;
            }
        }
    }
}
