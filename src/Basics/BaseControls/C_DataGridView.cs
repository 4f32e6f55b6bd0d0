using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 表格
    /// </summary>
    public class C_DataGridView : DataGridView
    {
        /// <summary>
        /// 右键菜单显示项
        /// </summary>
        [Flags]
        public enum ContextMenuVisibleFlags
        {
            None = 0,
            CopyCell = 1,
            CopyHeaderText = 2,
            All = 3,
            Default = 3,
            IsClear = 4,
            IsCopyToExcel = 8,
            Freeze = 16,
            AutoAdaptWidth = 32
        }

        /// <summary>
        /// 可输入单元格的背景色
        /// </summary>
        public static readonly Color CellBackColorInput = Color.FromArgb(255, 255, 204);

        private bool _isSetInputColumnsColor;

        public bool AllowUserToModifyRows { get; set; }
        public Color CellBackColorNochanged { get; set; } = Color.White;
        public Color CellBackColorReadOnly { get; set; } = SystemColors.Control;
        public int CellHeight { get; set; }
        public string ChildNodeColumnName { get; set; }
        public string ChildNodeColumnText { get; set; }
        public int ColumnDeep { get; set; }
        public TreeView ColumnTreeView { get; set; }
        public ContextMenuVisibleFlags ContextMenuVisible { get; set; }
        public string DynamicColumnName { get; set; }
        public string HorizontalMergeColumn { get; set; }
        public bool IsAutoCountSum { get; set; }
        public bool IsAutoResizeColumns { get; set; }
        public bool IsClickF12 { get; set; }
        public bool IsOpenMergeCellFlag { get; set; }
        public bool IsSubTotalFlag { get; set; }
        public bool IsTopDeep { get; set; }
        public string[] MergeColumnNames { get; set; }
        public string[] MergeDetailColumnNames { get; set; }
        public string MergeDetailOnlyColumn { get; set; }
        public string MergeOnlyColumn { get; set; }
        public bool RefreshAtHscroll { get; set; }
        public string SortOrderColumnName { get; set; }
        public string[] TotalSumColumns { get; set; }
        public string ViewRowFilter { get; set; }

        /// <summary>
        /// 进入新行时在数据源中加一行并填入默认值。
        /// Mono 的表格在此先移除新行占位再加行，而当前单元格仍在占位上时移除会出错，所以绑定数据源时不经过它
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (DataSource == null || CurrentCell == null)
            {
                base.OnUserAddedRow(e);
                return;
            }
            BindingContext[DataSource, DataMember].AddNew();
            OnDefaultValuesNeeded(new DataGridViewRowEventArgs(Rows[CurrentCell.RowIndex]));
        }

        /// <summary>
        /// Delete 键删除选中行：每行先发出 UserDeletingRow（可取消），删除后发出 UserDeletedRow
        /// （Mono 的表格删除时不发出这两个事件）
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !AllowUserToDeleteRows || IsCurrentCellInEditMode)
            {
                return base.ProcessDataGridViewKey(e);
            }
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    rows.Add(row);
                }
            }
            foreach (DataGridViewRow row in rows)
            {
                DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(row);
                OnUserDeletingRow(args);
                if (args.Cancel)
                {
                    continue;
                }
                if (DataSource != null)
                {
                    BindingContext[DataSource, DataMember].RemoveAt(row.Index);
                }
                else
                {
                    Rows.Remove(row);
                }
                OnUserDeletedRow(new DataGridViewRowEventArgs(row));
            }
            return true;
        }

        /// <summary>
        /// 设为 true 时按单元格是否可输入着色：可输入为输入色，只读为 CellBackColorReadOnly；
        /// 设为 false 时全部为 CellBackColorNochanged
        /// </summary>
        public bool IsSetInputColumnsColor
        {
            get { return _isSetInputColumnsColor; }
            set
            {
                _isSetInputColumnsColor = value;
                foreach (DataGridViewRow row in Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        cell.Style.BackColor = !value ? CellBackColorNochanged
                            : cell.ReadOnly ? CellBackColorReadOnly : CellBackColorInput;
                    }
                }
            }
        }
    }
}
