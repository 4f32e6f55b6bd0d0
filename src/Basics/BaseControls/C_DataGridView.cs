/*
 * Extends the WinForms grid with cell colouring by editability. When running on Mono, it also adds
 * overrides that reproduce the .NET grid's editing, row-commit, deletion and keyboard behaviour;
 * on .NET every override falls straight through to the base. For bound grids on Mono,
 * OnCellBeginEdit adds a data row as soon as typing starts in the new-row placeholder and records
 * it in _addedRow. OnCellValidated then writes edited values and marks that row as edited, and
 * OnRowLeave or OnLeave commits or discards it through EndAddedRow. DropUnboundRows follows each
 * commit, removing extra grid rows that have no matching binding item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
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
            /// <summary>
            /// Bit flags: All and Default are the same value, CopyCell plus CopyHeaderText, and
            /// exclude the bits from IsClear upward, which must be combined explicitly, e.g.
            /// Default | Freeze is 19.
            /// </summary>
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

        /// <summary>
        /// Backing field for IsSetInputColumnsColor; colours are applied only at the moment the
        /// property is set.
        /// </summary>
        private bool _isSetInputColumnsColor;

        /// <summary>
        /// 在新行中开始输入时加入数据源的行，及其中是否已输入了内容
        /// </summary>
        private DataRowView _addedRow;
        /// <summary>
        /// Becomes true only when a cell of the added row is written with text different from its
        /// current value.
        /// </summary>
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
        /// （Mono 的表格在写入之前发出 CellValidated，.NET 在写入之后）。
        /// 数据行与 .NET 相同先进入编辑状态，离开该行时才提交（筛选条件等到那时才作用于它）
        /// </summary>
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = CurrentCell;
            // Acts only when the validated cell is the current cell and still in edit mode, i.e.
            // Mono has raised CellValidated before committing the edit.
            if (IsMono && IsCurrentCellInEditMode && cell != null && cell.RowIndex == e.RowIndex && cell.ColumnIndex == e.ColumnIndex)
            {
                // Parses the editing control's text with the cell's inherited style, the same
                // conversion used when an edit is committed.
                object value = cell.ParseFormattedValue(cell.EditedFormattedValue, cell.InheritedStyle, null, null);
                IEditableObject item = cell.OwningRow.DataBoundItem as IEditableObject;
                if (item != null)
                {
                    // The bound row is put into its edit state first, so the value written below
                    // is held in that edit until EndEdit when the row is left.
                    item.BeginEdit();
                }
                // Compared as strings, so retyping "5" over an existing 5 does not count as an
                // edit of the added row.
                if (_addedRow != null && item == _addedRow && Convert.ToString(value) != Convert.ToString(cell.Value))
                {
                    _addedRowEdited = true;
                }
                cell.Value = value;
            }
            base.OnCellValidated(e);
        }

        /// <summary>
        /// 复选框列的单元格换成按 TrueValue、FalseValue 显示和写入的单元格（Mono 的复选框单元格不理会这两个值）
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewCheckBoxColumn column = e.Column as DataGridViewCheckBoxColumn;
            // The type check keeps an already replaced template from being replaced again;
            // TrueValue and FalseValue are copied from the column as they are when it is added.
            if (IsMono && column != null && !(column.CellTemplate is C_DGV_Cell_CheckBox))
            {
                column.CellTemplate = new C_DGV_Cell_CheckBox { TrueValue = column.TrueValue, FalseValue = column.FalseValue };
            }
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// 离开行时发出 RowValidating，行提交到数据源之后发出 RowValidated（Mono 的表格不发出这两个事件）。
        /// 移到新行时数据源的当前位置不变，Mono 的表格不提交离开的行，在此提交。
        /// 离开新加的行时：输入过内容的立即提交，未输入任何内容的去掉（与 .NET 的表格相同）
        /// </summary>
        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            // The base event runs first; everything below is Mono-only.
            base.OnRowLeave(e);
            if (!IsMono)
            {
                return;
            }
            object item = Rows[e.RowIndex].DataBoundItem;
            DataRowView added = _addedRow;
            if (added != null && item == added)
            {
                // Cleared before the row is ended so OnLeave does not handle the same row a second
                // time.
                _addedRow = null;
                if (_addedRowEdited)
                {
                    EndAddedRow(added, true);
                }
                else
                {
                    // Removal of an unedited row is deferred with BeginInvoke because the grid is
                    // still in the middle of leaving that row; afterwards the current cell is
                    // assigned again against the shortened row list.
                    BeginInvoke((MethodInvoker)delegate
                    {
                        EndAddedRow(added, false);
                        if (CurrentCell != null)
                        {
                            CurrentCell = CurrentCell;
                        }
                    });
                }
            }
            // RowValidating is raised for every left row, the added row included; setting Cancel
            // does not keep the user on the row, it only suppresses the commit and RowValidated
            // below.
            DataGridViewCellCancelEventArgs validating = new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex);
            OnRowValidating(validating);
            if (!validating.Cancel)
            {
                // The added row is excluded because it was already committed or discarded above.
                IEditableObject edited = item != added ? item as IEditableObject : null;
                BeginInvoke((MethodInvoker)delegate
                {
                    // Deferred so it runs after the move; EndEdit is skipped while the current row
                    // is still the same item.
                    if (edited != null && (CurrentRow == null || CurrentRow.DataBoundItem != edited))
                    {
                        edited.EndEdit();
                    }
                    OnRowValidated(e);
                });
            }
        }

        /// <summary>
        /// 进入新行时不加行（Mono 的表格在此先移除新行占位再加行，而当前单元格仍在占位上时移除会出错）；
        /// 绑定数据源时等到在新行中开始输入才加行，与 .NET 相同，只经过新行不留下行。
        /// 数据源的位置停在最后一行，Mono 的表格随之把当前单元格移到了该行，在此移回新行
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // On .NET or for unbound grids the event is raised as usual; for bound grids on Mono
            // it is never raised here, since the data row is added later in OnCellBeginEdit.
            if (!IsMono || DataSource == null)
            {
                base.OnUserAddedRow(e);
            }
            else if (CurrentRow != e.Row)
            {
                // Moves back to the placeholder in the current column, so CurrentCell must be
                // non-null at this point.
                CurrentCell = e.Row.Cells[CurrentCell.ColumnIndex];
            }
        }

        /// <summary>
        /// 在新行中开始输入时，先在数据源中加一行并填入默认值，改在该行中输入
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (IsMono && DataSource != null && e.RowIndex == NewRowIndex)
            {
                // Cancels editing of the placeholder cell itself; editing continues in the row
                // AddNew creates.
                e.Cancel = true;
                // AddNew on the binding's CurrencyManager moves its position to the new item, and
                // the next line reads CurrentRow as that added row.
                BindingContext[DataSource, DataMember].AddNew();
                _addedRow = CurrentRow.DataBoundItem as DataRowView;
                // Reset for each added row; defaults written by DefaultValuesNeeded handlers do
                // not pass through OnCellValidated and so never set it.
                _addedRowEdited = false;
                OnDefaultValuesNeeded(new DataGridViewRowEventArgs(CurrentRow));
                // Starts editing the same column in the added row with its text selected.
                BeginEdit(true);
                return;
            }
            base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// 点击表格时取得键盘焦点（Mono 的表格在点击时不一定取得焦点，按键仍进入原来的控件）；
        /// 别的控件失去焦点时结束其编辑
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // ContainsFocus is also true while the editing control has focus, so a click during
            // editing does not pull focus away from it.
            if (IsMono && !ContainsFocus)
            {
                Focus();
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// 离开表格时提交当前行（.NET 的表格在失去焦点验证时提交）
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            // Captured before base.OnLeave runs, so the state at the moment of leaving decides
            // whether focus is handed on afterwards.
            bool editing = IsMono && EditingControl != null && EditingControl.Focused;
            base.OnLeave(e);
            if (editing)
            {
                // Deferred so it runs after focus has settled from the leave.
                BeginInvoke((MethodInvoker)FocusActiveControl);
            }
            if (IsMono && DataSource != null)
            {
                // An added row with nothing typed in it is discarded, as in OnRowLeave; an edited
                // one is committed by EndCurrentEdit below.
                if (_addedRow != null && !_addedRowEdited)
                {
                    DataRowView added = _addedRow;
                    _addedRow = null;
                    EndAddedRow(added, false);
                }
                // Commits the row the binding is currently editing, then removes any extra grid
                // rows that commit produced.
                BindingContext[DataSource, DataMember].EndCurrentEdit();
                DropUnboundRows();
            }
        }

        /// <summary>
        /// 结束编辑时编辑控件连同键盘焦点一起隐藏，Mono 不再把焦点交给点击的控件：在此交给画面的活动控件
        /// </summary>
        private void FocusActiveControl()
        {
            // Does nothing when any open form already contains focus.
            if (Application.OpenForms.Cast<Form>().Any(f => f.ContainsFocus))
            {
                return;
            }
            Control active = FindForm();
            // Walks the ActiveControl chain from the form down to the innermost active control; if
            // the grid has no form, active is null and nothing is focused.
            while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
            {
                active = ((ContainerControl)active).ActiveControl;
            }
            if (active != null)
            {
                active.Focus();
            }
        }

        /// <summary>
        /// 提交或去掉新加的行
        /// </summary>
        private void EndAddedRow(DataRowView added, bool edited)
        {
            // There are three outcomes. An edited row is committed. A row still pending from
            // AddNew is cancelled, which removes it. A row already committed but still in Added
            // state is deleted, which removes it outright. Rows loaded earlier, Unchanged or
            // Modified, are left untouched.
            if (edited)
            {
                added.EndEdit();
            }
            else if (added.IsNew)
            {
                added.CancelEdit();
            }
            else if (added.Row.RowState == DataRowState.Added)
            {
                added.Row.Delete();
            }
            DropUnboundRows();
        }

        /// <summary>
        /// 去掉没有对应数据的行：新加的行提交到数据源时，Mono 的表格又为它加了一行
        /// </summary>
        private void DropUnboundRows()
        {
            if (DataSource == null)
            {
                return;
            }
            // The count of binding items is compared with the grid's row count minus the
            // placeholder. E.g. with 3 items and 5 grid rows including the placeholder, the 4 data
            // rows exceed 3, so Rows[3] is removed and the loop stops at 3 rows plus the
            // placeholder.
            int count = BindingContext[DataSource, DataMember].Count;
            while (Rows.Count - (NewRowIndex >= 0 ? 1 : 0) > count)
            {
                Rows.Remove(Rows[count]);
            }
        }

        /// <summary>
        /// Delete 键删除选中行：每行先发出 UserDeletingRow（可取消），删除后发出 UserDeletedRow
        /// （Mono 的表格删除时不发出这两个事件）
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // On Mono, Tab, Left and Right without Ctrl are handled here; back is Left or
            // Shift+Tab, since && binds tighter than ||.
            if (IsMono && (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) && !e.Control && CurrentCell != null)
            {
                return MoveToNextVisibleColumn(e.KeyCode == Keys.Tab, e.KeyCode == Keys.Left || e.KeyCode == Keys.Tab && e.Shift);
            }
            // Delete is handled here only on Mono, with row deletion allowed and no cell being
            // edited; every other case goes to the base.
            if (!IsMono || e.KeyCode != Keys.Delete || !AllowUserToDeleteRows || IsCurrentCellInEditMode)
            {
                return base.ProcessDataGridViewKey(e);
            }
            // Selected rows are copied first because removing rows changes SelectedRows during the
            // loop; the placeholder is never deleted.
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
                    // The grid row's index, read after earlier removals, is used as the binding
                    // position, so grid rows and binding items must be in the same order.
                    BindingContext[DataSource, DataMember].RemoveAt(row.Index);
                }
                else
                {
                    Rows.Remove(row);
                }
                OnUserDeletedRow(new DataGridViewRowEventArgs(row));
            }
            // Returns true even when every deletion was cancelled, so the Delete key is always
            // consumed.
            return true;
        }

        /// <summary>
        /// Tab、左右键跳过隐藏列（Mono 的表格移到隐藏列上时失去当前单元格）；Tab 在行末移到下一行、在行首移到上一行
        /// </summary>
        private bool MoveToNextVisibleColumn(bool tab, bool back)
        {
            // Only visible columns, in display order, are candidates; if the current column is not
            // among them IndexOf gives -1, so a forward move lands on the first visible column.
            List<DataGridViewColumn> columns = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            int position = columns.IndexOf(CurrentCell.OwningColumn) + (back ? -1 : 1);
            int row = CurrentCell.RowIndex;
            // Past the first or last visible column, arrow keys stop but still consume the key,
            // while Tab wraps. E.g. with visible columns A, B, C, Tab on C moves to A of the next
            // row and Shift+Tab on A moves to C of the previous row.
            if (position < 0 || position >= columns.Count)
            {
                if (!tab)
                {
                    return true;
                }
                row += back ? -1 : 1;
                position = back ? columns.Count - 1 : 0;
            }
            // Rows.Count includes the placeholder, so Tab from the last column of the placeholder
            // row, or Shift+Tab from the first column of row 0, returns false and leaves the key
            // unhandled here.
            if (row < 0 || row >= Rows.Count)
            {
                return false;
            }
            CurrentCell = Rows[row].Cells[columns[position].Index];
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
                // Recolours only rows present when the property is set; rows added later keep
                // their own style.
                foreach (DataGridViewRow row in Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // A cell's ReadOnly also reflects a read-only row or column, so such cells
                        // get CellBackColorReadOnly too.
                        cell.Style.BackColor = !value ? CellBackColorNochanged
                            : cell.ReadOnly ? CellBackColorReadOnly : CellBackColorInput;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 复选框单元格：值等于 TrueValue 时勾选、等于 FalseValue 时不勾选，勾选后写入 TrueValue 或 FalseValue（与 .NET 相同）
    /// </summary>
    public class C_DGV_Cell_CheckBox : DataGridViewCheckBoxCell
    {
        /// <summary>
        /// 编辑中点击后的勾选状态
        /// </summary>
        private bool? _editedChecked;

        /// <summary>
        /// 显示的勾选状态
        /// </summary>
        private bool Checked
        {
            // After a click in edit mode the clicked state is shown; otherwise it is derived from
            // Value, so leaving edit mode without a commit shows the stored value again.
            get { return _editedChecked != null && IsInEditMode ? _editedChecked.Value : IsChecked(Value); }
        }

        private bool IsChecked(object value)
        {
            // Compared as strings, so TrueValue "1" checks the box for both 1 and "1"; FalseValue
            // is not consulted, and anything else except a bool true, including null and DBNull,
            // shows unchecked.
            if (TrueValue != null && Convert.ToString(value) == Convert.ToString(TrueValue))
            {
                return true;
            }
            return value is bool && (bool)value;
        }

        public override object GetEditingCellFormattedValue(DataGridViewDataErrorContexts context)
        {
            // The editing value is always a bool, which ParseFormattedValue maps back to TrueValue
            // or FalseValue on commit.
            return Checked;
        }

        public override void PrepareEditingCellForEdit(bool selectAll)
        {
            // Cleared at the start of each edit so it starts from the stored value rather than an
            // earlier click.
            _editedChecked = null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // Display uses the same rule as Checked, ignoring the style and converters.
            return IsChecked(value);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // E.g. with TrueValue "Y" and FalseValue "N", a checked editing value true is stored
            // as "Y"; when the chosen value is null the base parse runs instead.
            object value = true.Equals(formattedValue) ? TrueValue : FalseValue;
            return value ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// 点击勾选框切换勾选（在新行中点击时，表格已改在新加的行中编辑）
        /// </summary>
        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (ReadOnly)
            {
                return;
            }
            DataGridView grid = DataGridView;
            // The grid's current cell is used rather than this instance, because on a bound Mono
            // grid a click in the placeholder starts editing in the newly added row, whose cell is
            // a different object.
            grid.BeginEdit(false);
            C_DGV_Cell_CheckBox cell = grid.CurrentCell as C_DGV_Cell_CheckBox;
            if (cell != null && cell.IsInEditMode)
            {
                // Only the edit state is toggled and repainted; the value reaches the cell when
                // the edit is committed through ParseFormattedValue.
                cell._editedChecked = !cell.Checked;
                grid.InvalidateCell(cell);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base draws everything except the content, which is drawn below from Checked so
            // clicks made during editing show at once.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
            {
                // Centres a 13-pixel glyph: in a 60×22 cell it is drawn at X + 23 and Y + 4,
                // halves rounded down by integer division.
                Point location = new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2);
                CheckBoxRenderer.DrawCheckBox(graphics, location, Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            }
        }
    }
}
