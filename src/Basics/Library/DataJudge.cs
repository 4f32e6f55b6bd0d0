/*
 * Tells whether a DataTable holds row changes not yet accepted, treating a null table as
 * unchanged.
 */
using System.Data;

namespace Brisalin.IBOSS.PRD.Basics.Library
{
    /// <summary>
    /// 数据判断
    /// </summary>
    public static class DataJudge
    {
        /// <summary>
        /// 表中是否有未提交的变更
        /// </summary>
        public static bool IsChange(DataTable table)
        {
            return table != null && table.GetChanges() != null;
        }
    }
}
