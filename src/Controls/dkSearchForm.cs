/*
 * A modal chooser over a copy of the caller's table. In single mode, the current row is taken on
 * OK or on a double click. In multi mode, a bool column is added to the copy, pre-set from the
 * given IDs and shown as check boxes, and every checked row is taken. Typing filters the rows by
 * code or name. The chosen rows belong to the copy, not to the caller's table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;

namespace Brisalin.IBOSS.PRD.Client.Controls
{
    /// <summary>
    /// 检索框的选择画面：按编码或名称过滤，单选或（SelectMore 时）勾选多行
    /// </summary>
    public class dkSearchForm : FormBase
    {
        private const string CHECK_COLUMN = "Selected";
        private readonly DataTable _rows;
        private readonly string _codeColumn;
        private readonly string _nameColumn;
        private readonly bool _selectMore;
        private C_TextBox txtSearch;
        private C_DataGridView dgvList;
        private C_Button btnOK;
        private C_Button btnCancel;

        /// <summary>
        /// 选择的行
        /// </summary>
        public List<DataRow> ChosenRows { get; private set; }

        public dkSearchForm(string title, DataTable rows, string codeColumn, string nameColumn, bool selectMore, ICollection<string> checkedIDs, string idColumn)
        {
            // Copying keeps the added check column and the row filter off the caller's table.
            _rows = rows.Copy();
            _codeColumn = codeColumn;
            _nameColumn = nameColumn;
            _selectMore = selectMore;
            ChosenRows = new List<DataRow>();
            if (selectMore)
            {
                _rows.Columns.Add(CHECK_COLUMN, typeof(bool));
                foreach (DataRow row in _rows.Rows)
                {
                    // IDs are compared as strings, e.g. an int ID 3 matches "3"; a null checkedIDs
                    // leaves every box unchecked.
                    row[CHECK_COLUMN] = checkedIDs != null && checkedIDs.Contains(row[idColumn].ToString());
                }
            }
            InitializeComponent();
            this.Text = title;
            // Binding the DefaultView lets the search text filter the grid through RowFilter.
            dgvList.DataSource = _rows.DefaultView;
        }

        private void InitializeComponent()
        {
            this.txtSearch = new C_TextBox();
            this.dgvList = new C_DataGridView();
            this.btnOK = new C_Button();
            this.btnCancel = new C_Button();
            this.txtSearch.Location = new Point(12, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(360, 21);
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.Location = new Point(12, 40);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 30;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(360, 300);
            this.dgvList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            if (_selectMore)
            {
                this.dgvList.Columns.Add(new DataGridViewCheckBoxColumn { Name = CHECK_COLUMN, DataPropertyName = CHECK_COLUMN, HeaderText = "", Width = 30 });
            }
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = _codeColumn, DataPropertyName = _codeColumn, HeaderText = "编码", ReadOnly = true, Width = 100 });
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = _nameColumn, DataPropertyName = _nameColumn, HeaderText = "名称", ReadOnly = true, Width = 180 });
            this.btnOK.Location = new Point(196, 350);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(287, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 30);
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 392);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dkSearchForm";
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 按编码或名称包含输入文字过滤
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Escapes the text for a LIKE filter: quotes are doubled, and [, % and * are bracketed
            // so they match literally; e.g. "50%" becomes LIKE '%50[%]%'.
            string text = txtSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            // Empty text clears the filter; otherwise a row stays when its code or its name
            // contains the text.
            _rows.DefaultView.RowFilter = text.Length == 0 ? string.Empty
                : string.Format("{0} LIKE '%{2}%' OR {1} LIKE '%{2}%'", _codeColumn, _nameColumn, text);
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click selects only in single mode; in multi mode, rows are picked with
            // check boxes.
            if (!_selectMore && e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// 确定：多选时取勾选的行，单选时取当前行
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a check box still being edited, so the last click counts.
            dgvList.EndEdit();
            ChosenRows.Clear();
            if (_selectMore)
            {
                foreach (DataRow row in _rows.Rows)
                {
                    if (true.Equals(row[CHECK_COLUMN]))
                    {
                        ChosenRows.Add(row);
                    }
                }
            }
            else if (dgvList.CurrentRow != null)
            {
                // The current grid row maps back to its DataRow through the bound DataRowView;
                // with no current row the list stays empty, yet the result is still OK.
                ChosenRows.Add(((DataRowView)dgvList.CurrentRow.DataBoundItem).Row);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
