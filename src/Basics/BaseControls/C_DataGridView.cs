using System;
using System.Collections.Generic;
using System.Data;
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

        /// <summary>
        /// 在 Mono 上运行：其表格与 .NET 的事件顺序不同，下面几处按 .NET 的行为补足
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        private bool _isSetInputColumnsColor;

        /// <summary>
        /// 进入新行时加入数据源的行，及其中是否已开始输入
        /// </summary>
        private DataRowView _addedRow;
        private bool _addedRowEdited;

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
        /// 编辑中的值先写入单元格，CellValidated 时单元格与数据源已是新值
        /// （Mono 的表格在写入之前发出 CellValidated，.NET 在写入之后）
        /// </summary>
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = CurrentCell;
            if (IsMono && IsCurrentCellInEditMode && cell != null && cell.RowIndex == e.RowIndex && cell.ColumnIndex == e.ColumnIndex)
            {
                cell.Value = cell.ParseFormattedValue(cell.EditedFormattedValue, cell.InheritedStyle, null, null);
            }
            base.OnCellValidated(e);
        }

        /// <summary>
        /// 离开行时发出 RowValidating，行提交到数据源之后发出 RowValidated（Mono 的表格不发出这两个事件）
        /// </summary>
        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            base.OnRowLeave(e);
            if (!IsMono)
            {
                return;
            }
            DataGridViewCellCancelEventArgs validating = new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex);
            OnRowValidating(validating);
            if (!validating.Cancel)
            {
                BeginInvoke((MethodInvoker)delegate { OnRowValidated(e); });
            }
        }

        /// <summary>
        /// 进入新行时在数据源中加一行并填入默认值。
        /// Mono 的表格在此先移除新行占位再加行，而当前单元格仍在占位上时移除会出错，所以绑定数据源时不经过它
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (!IsMono || DataSource == null || CurrentCell == null)
            {
                base.OnUserAddedRow(e);
                return;
            }
            BindingManagerBase manager = BindingContext[DataSource, DataMember];
            manager.AddNew();
            _addedRow = manager.Current as DataRowView;
            _addedRowEdited = false;
            OnDefaultValuesNeeded(new DataGridViewRowEventArgs(Rows[CurrentCell.RowIndex]));
        }

        /// <summary>
        /// 新行中开始输入后，离开该行时保留
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (_addedRow != null && Rows[e.RowIndex].DataBoundItem == _addedRow)
            {
                _addedRowEdited = true;
            }
            base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// 离开未输入任何内容的新行时去掉该行（与 .NET 的表格相同）
        /// </summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            DataRowView added = _addedRow;
            if (added != null && !_addedRowEdited && (CurrentRow == null || CurrentRow.DataBoundItem != added))
            {
                _addedRow = null;
                BeginInvoke((MethodInvoker)delegate
                {
                    if (added.IsNew)
                    {
                        added.CancelEdit();
                    }
                    else if (added.Row.RowState == DataRowState.Added)
                    {
                        added.Row.Delete();
                    }
                });
            }
            base.OnCurrentCellChanged(e);
        }

        /// <summary>
        /// Delete 键删除选中行：每行先发出 UserDeletingRow（可取消），删除后发出 UserDeletedRow
        /// （Mono 的表格删除时不发出这两个事件）
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (!IsMono || e.KeyCode != Keys.Delete || !AllowUserToDeleteRows || IsCurrentCellInEditMode)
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
