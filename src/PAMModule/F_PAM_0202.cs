/*
 * Shows a list of wage types in an editable grid, checks each name, and saves the whole table back
 * through PAMModuleProxy.Service. On load, the table from GetAllWagesType is kept in _dtSource and
 * bound to the grid. Unless the checkbox is ticked, a ValueFlag=1 row filter hides disabled rows.
 * Cell validation rejects duplicate names and row validation rejects empty names; after each
 * validated cell or row the save button is enabled only while DataJudge.IsChange reports pending
 * edits. Closing with pending edits asks whether to save first. Instance keeps one open form, and
 * FormClosed clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Basics.Library;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.PAMModule
{
    /// <summary>
    /// 工价分类
    /// </summary>
    public class F_PAM_0202 : Brisalin.IBOSS.PRD.Basics.BaseControls.FormBase
    {
        #region field
        /// <summary>
        /// 单身
        /// </summary>
        private DataTable _dtSource;
        #endregion

        /// <summary>
        /// 单例
        /// </summary>
        private static F_PAM_0202 _instance;
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PAM_0202()
        {
            // InitializeComponent has to run first, because the next lines set text on buttons
            // that it creates.
            InitializeComponent();
            //Initial title
            this.Text = FormTitles.F_PAM_0202;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }
        #endregion

        /// <summary>
        /// 单例获取到的对象
        /// </summary>
        public static F_PAM_0202 Instance
        {
            // Builds the form on first access. After FormClosed resets _instance to null, the next
            // access builds a new form instead of returning the closed one.
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PAM_0202();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 界面加载时发生的事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void F_PAM_0202_Load(object sender, EventArgs e)
        {
            try
            {
                // With auto-generation off, only the three designer columns appear, even if the
                // service table has more columns.
                dgvWagesType.AutoGenerateColumns = false;

                // The data must be loaded before the refresh, because the refresh sets the filter
                // on _dtSource.
                GetAllWagesType();

                this.RefreshDataGridViewData();
                dgvWagesType.IsSetInputColumnsColor = true;

                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                dgvWagesType.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 画面关闭之前发生的事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void F_PAM_0202_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The prompt only appears when the bound table has pending edits. Yes tries to
                // save, Cancel keeps the form open, and No lets the close go ahead, dropping the
                // edits.
                if (DataJudge.IsChange(dgvWagesType.DataSource as DataTable))
                {
                    DialogResult dr = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        //判断当前行是否新增行与工价分类不能为空
                        DataGridViewRow _dr2 = dgvWagesType.CurrentRow;
                        // Only the current row is checked here. If it is the grid's blank new-row
                        // placeholder, the name check is skipped and the save runs straight away.
                        if (!_dr2.IsNewRow)
                        {
                            // Concatenating with string.Empty turns DBNull into "", so a cell with
                            // no database value counts as empty.
                            if (_dr2.Cells["WagesTypeName"].Value == null || string.IsNullOrEmpty(_dr2.Cells["WagesTypeName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工价分类"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Cancelling the close leaves the form open so the empty name can
                                // be filled in.
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }

                        // In this branch, 1 or -3 mean a duplicate name, any other positive value
                        // means success, and anything else means failure. Every branch, including
                        // success, cancels the close, so the user has to close again.
                        int _result = (int)DoAsync(SavetJobsData);
                        if (_result.Equals(1))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "工价分类名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            this.btnSave.Enabled = false;
                            return;
                        }
                        else if (_result > 0)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工价分类", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.btnSave.Enabled = false;
                            // AcceptChanges marks every row Unchanged, so the table holds no
                            // pending row changes and a second close can pass the change check.
                            _dtSource.AcceptChanges();
                            return;
                        }
                        else if (_result == -3)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "工价分类名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工价分类", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        // Only Cancel stops the close. No falls through, and the form closes
                        // without saving.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 画面关闭之后发生的事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void F_PAM_0202_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field makes the next Instance access build a new form.
            _instance = null;
        }

        /// <summary>
        /// 发生 DefaultValueNeeded 事件时发生的事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void dgvWagesType_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // New rows start as enabled, with ValueFlag 1, so they still match the ValueFlag=1
            // filter while disabled records are hidden.
            e.Row.Cells["ValueFlag"].Value = 1;
        }

        /// <summary>
        /// 发生 EditingControlShowing 事件时发生的事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void dgvWagesType_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 发生 CellValidating 事件时发生的事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void dgvWagesType_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // When focus has moved to the close button, validation is skipped so an invalid
                // cell cannot block closing; FormClosing then handles any pending edits.
                if (this.ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    return;
                }
                //如果是新增行就返回
                if (!dgvWagesType.CurrentRow.IsNewRow)
                {
                    // The row and column come from the event, but the uniqueness check and
                    // ErrorText below use CurrentRow.
                    DataGridViewRow _dr = dgvWagesType.Rows[e.RowIndex];
                    DataGridViewColumn _dc = dgvWagesType.Columns[e.ColumnIndex];
                    // EditedFormattedValue is the text being typed before it is committed to
                    // Value, so a duplicate is caught before the user leaves the cell.
                    object _strValue = _dr.Cells[_dc.Name].EditedFormattedValue;
                    // Only the name column is checked here, and an empty name passes; empty names
                    // are caught later by RowValidating.
                    if ("WagesTypeName".Equals(_dc.Name))
                    {
                        //工价分类名称不为空
                        if (_strValue != null && !string.IsNullOrEmpty(_strValue + string.Empty))
                        {
                            // IsUnique is given the typed text, the current row index and the name
                            // column. When it returns false, e.Cancel keeps the cell in edit mode,
                            // the row shows the error and save is disabled.
                            if (Utility.IsUnique(_strValue.ToString(), dgvWagesType.CurrentRow.Index, dgvWagesType, "WagesTypeName") == false)
                            {
                                dgvWagesType.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "工价分类");
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                    // Reached for every column that passes, so an error from an earlier failed
                    // attempt is cleared.
                    dgvWagesType.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 发生 CellValidated 事件时发生的事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void dgvWagesType_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Keeps the save button in step with the table after each committed cell.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 发生 RowValidating 事件时发生的事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void dgvWagesType_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Rows the user has not edited skip the empty-name check.
                if (!dgvWagesType.IsCurrentRowDirty)
                {
                    dgvWagesType.IsSetInputColumnsColor = true;
                    return;
                }
                // The same close-button exception as in CellValidating; any leftover error text is
                // cleared so it does not linger while the form closes.
                if (this.ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))//当点击关闭按钮时,不执行验证
                {
                    dgvWagesType.CurrentRow.ErrorText = string.Empty;
                    return;
                }
                //判断当前行是否新增行与工价分类不能为空
                DataGridViewRow _dr2 = dgvWagesType.CurrentRow;
                if (!_dr2.IsNewRow)
                {
                    // Leaving an edited row with an empty name is blocked: e.Cancel keeps focus on
                    // that row until a name is entered.
                    if (_dr2.Cells["WagesTypeName"].Value == null || string.IsNullOrEmpty(_dr2.Cells["WagesTypeName"].Value + string.Empty))
                    {
                        dgvWagesType.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "工价分类名称");
                        e.Cancel = true;
                        this.btnSave.Enabled = false;
                        return;
                    }
                    dgvWagesType.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 发生 RowValidated 事件时发生的事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void dgvWagesType_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The button is re-evaluated again once the whole row has passed validation.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// chkDisplayDisabledData_CheckedChanged 事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The refresh only changes the row filter and rebinds; nothing is reloaded from
                // the server, so unsaved edits in _dtSource survive toggling. The refresh disables
                // save, and the next line re-enables it if edits remain.
                RefreshDataGridViewData();
                this.SetSaveBtnStatus();
                dgvWagesType.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// dgvWagesType_UserAddedRow 事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void dgvWagesType_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            dgvWagesType.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// btnSave 事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //判断工价分类名称是否为空和是否正常
                int _result = CheckWagesTypeNameEmpty();
                // 2 is the empty-name code from CheckWagesTypeNameEmpty. Nothing is sent to the server
                // in that case.
                if (_result == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工价分类名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.btnSave.Enabled = false;
                    return;
                }

                // Both buttons stay disabled while the save call runs, so a second save or a close
                // cannot start during it.
                btnSave.Enabled = false;
                this.btnCancel.Enabled = false;

                // Here 2 means success, 1 means a duplicate name, and any other value means
                // failure; the codes are read differently in FormClosing.
                int _saveResult = (int)DoAsync(SavetJobsData);

                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                if (_saveResult == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工价分类", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After AcceptChanges the table has no pending changes, which matches the save
                    // button being disabled on the next line.
                    _dtSource.AcceptChanges();
                    this.btnSave.Enabled = false;
                }
                else if (_saveResult == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "工价分类名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Save was re-enabled just above, so the user can rename the row and retry.
                    // Returning early skips the column-colour step.
                    return;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工价分类", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                dgvWagesType.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // Re-enabling both buttons after a failed call keeps the form usable.
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 发生 Sorted 事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void dgvWagesType_Sorted(object sender, EventArgs e)
        {
            dgvWagesType.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which runs the save prompt. btnCancel is also the form's
            // CancelButton, so pressing Esc takes the same path.
            this.Close();
        }

        /// <summary>
        /// 得到工价分类数据
        /// </summary>
        /// <returns>工价分类数据</returns>
        private DataSet GetJobsData()
        {
            try
            {
                byte flag = Convert.ToByte(chkDisplayDisabledData.Checked);//控制是否显示停用客户
                return SystemModuleProxy.Service.GetJobsData(flag);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 自定义方法

        /// <summary>
        /// 得到所有有效的工价类型
        /// </summary>
        private void GetAllWagesType()
        {
            try
            {
                // The result of DoAsync is cast to DataSet, and only its first table is kept. The
                // grid, the save call and the empty-name check all work on this single _dtSource
                // instance.
                DataSet ds = (DataSet)DoAsync(() => {
                    return PAMModuleProxy.Service.GetAllWagesType();
                });
                _dtSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                if (!chkDisplayDisabledData.Checked)
                {
                    // The filter only limits what DefaultView exposes to the grid. Rows with
                    // ValueFlag other than 1 stay in _dtSource, and setting the filter to null
                    // shows them all again.
                    _dtSource.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    _dtSource.DefaultView.RowFilter = null;
                }
                // A grid bound to a DataTable displays its DefaultView, so the filter set above
                // takes effect here.
                dgvWagesType.DataSource = _dtSource;
                // Save starts disabled after each refresh, and callers re-evaluate it where edits
                // may remain.
                this.btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///保存工价分类数据
        /// </summary>
        /// <returns>工价分类数据</returns>
        private object SavetJobsData()
        {
            try
            {
                // The whole bound table is sent, including rows hidden by the filter, because the
                // filter affects only the view.
                DataTable _dt = dgvWagesType.DataSource as DataTable;
                return PAMModuleProxy.Service.SavetJobsData(_dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 控制保存按钮是否可用
        /// </summary>
        private void SetSaveBtnStatus()
        {
            //检查是否有行列内容发生变化.如果有，就显示为可保存；否则就为灰色
            if (DataJudge.IsChange(dgvWagesType.DataSource as DataTable))
            {
                this.btnSave.Enabled = true;
            }
            else
            {
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// 保存数据验证工价分类名称为空
        /// </summary>
        /// <returns>表格行列数据是否为空状态</returns>
        private int CheckWagesTypeNameEmpty()
        {
            // Returns 0 when every row has a name, or 2 at the first empty one. For example, rows
            // "A", DBNull and "B" give 2, because DBNull.ToString() is "". All rows in the table
            // are checked, including those the filter hides.
            int _type = 0;
            DataTable _dt = dgvWagesType.DataSource as DataTable;
            foreach (DataRow _dr in _dt.Rows)
            {

                if (_dr["WagesTypeName"].ToString() == string.Empty)
                {
                    _type = 2;
                    break;
                }
            }
            return _type;
        }
        #endregion

        #region WinForm自动代码

        /// <summary>
        /// The designer fields below are created in InitializeComponent, and their event handlers
        /// are wired there.
        /// </summary>
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView dgvWagesType;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button btnCancel;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_CheckBox chkDisplayDisabledData;
        private System.Windows.Forms.DataGridViewTextBoxColumn WagesTypeName;
        /// <summary>
        /// The checkbox column stores "1" when ticked and "0" when not, through TrueValue and
        /// FalseValue. The ValueFlag=1 filter and the new-row default of 1 both rely on this.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ValueFlag;
        /// <summary>
        /// The hidden ID column is still bound through DataPropertyName, so each row's ID stays in
        /// the table that is sent on save.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn WagesTypeID;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed when it exists and disposal is explicit;
            // base.Dispose then releases the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind by DataPropertyName to the table columns WagesTypeName, ValueFlag
        /// and WagesTypeID. Those names also match the column Names used for cell lookups in the
        /// handlers, so renaming one of them breaks binding or the lookups.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PAM_0202));
            this.dgvWagesType = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView();
            this.btnCancel = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button();
            this.chkDisplayDisabledData = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_CheckBox();
            this.WagesTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.WagesTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWagesType)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvWagesType
            // 
            this.dgvWagesType.AllowUserToDeleteRows = false;
            this.dgvWagesType.AllowUserToModifyRows = true;
            this.dgvWagesType.AllowUserToOrderColumns = true;
            this.dgvWagesType.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvWagesType.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvWagesType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgvWagesType.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvWagesType.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvWagesType.CellHeight = 23;
            this.dgvWagesType.ChildNodeColumnName = null;
            this.dgvWagesType.ChildNodeColumnText = null;
            this.dgvWagesType.ColumnDeep = 1;
            this.dgvWagesType.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWagesType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvWagesType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvWagesType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WagesTypeName,
            this.ValueFlag,
            this.WagesTypeID});
            this.dgvWagesType.ColumnTreeView = null;
            this.dgvWagesType.ContextMenuVisible = Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.None;
            this.dgvWagesType.DynamicColumnName = "";
            this.dgvWagesType.EnableHeadersVisualStyles = false;
            this.dgvWagesType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvWagesType.IsAutoCountSum = true;
            this.dgvWagesType.IsAutoResizeColumns = false;
            this.dgvWagesType.IsClickF12 = false;
            this.dgvWagesType.IsSubTotalFlag = false;
            this.dgvWagesType.Location = new System.Drawing.Point(12, 12);
            this.dgvWagesType.MultiSelect = false;
            this.dgvWagesType.Name = "dgvWagesType";
            this.dgvWagesType.RefreshAtHscroll = false;
            this.dgvWagesType.RowHeadersWidth = 50;
            this.dgvWagesType.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvWagesType.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvWagesType.RowTemplate.Height = 21;
            this.dgvWagesType.Size = new System.Drawing.Size(484, 500);
            this.dgvWagesType.SortOrderColumnName = null;
            this.dgvWagesType.TabIndex = 0;
            this.dgvWagesType.Tag = true;
            this.dgvWagesType.TotalSumColumns = null;
            this.dgvWagesType.ViewRowFilter = "";
            this.dgvWagesType.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvWagesType_CellValidating);
            this.dgvWagesType.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWagesType_CellValidated);
            this.dgvWagesType.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvWagesType_RowValidating);
            this.dgvWagesType.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWagesType_RowValidated);
            this.dgvWagesType.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvWagesType_DefaultValuesNeeded);
            this.dgvWagesType.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvWagesType_EditingControlShowing);
            this.dgvWagesType.Sorted += new System.EventHandler(this.dgvWagesType_Sorted);
            this.dgvWagesType.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvWagesType_UserAddedRow);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(411, 517);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(320, 517);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkDisplayDisabledData
            // 
            this.chkDisplayDisabledData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDisplayDisabledData.AutoSize = true;
            this.chkDisplayDisabledData.BackColor = System.Drawing.Color.Transparent;
            this.chkDisplayDisabledData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDisplayDisabledData.Location = new System.Drawing.Point(12, 517);
            this.chkDisplayDisabledData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDisplayDisabledData.Name = "chkDisplayDisabledData";
            this.chkDisplayDisabledData.Size = new System.Drawing.Size(96, 16);
            this.chkDisplayDisabledData.TabIndex = 1;
            this.chkDisplayDisabledData.Text = "显示停用记录";
            this.chkDisplayDisabledData.UseVisualStyleBackColor = false;
            this.chkDisplayDisabledData.CheckedChanged += new System.EventHandler(this.chkDisplayDisabledData_CheckedChanged);
            // 
            // WagesTypeName
            // 
            this.WagesTypeName.DataPropertyName = "WagesTypeName";
            this.WagesTypeName.HeaderText = "产品分类名称";
            this.WagesTypeName.MaxInputLength = 50;
            this.WagesTypeName.Name = "WagesTypeName";
            this.WagesTypeName.Width = 120;
            // 
            // ValueFlag
            // 
            this.ValueFlag.DataPropertyName = "ValueFlag";
            this.ValueFlag.FalseValue = "0";
            this.ValueFlag.HeaderText = "正常";
            this.ValueFlag.Name = "ValueFlag";
            this.ValueFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ValueFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ValueFlag.TrueValue = "1";
            this.ValueFlag.Width = 50;
            // 
            // WagesTypeID
            // 
            this.WagesTypeID.DataPropertyName = "WagesTypeID";
            this.WagesTypeID.HeaderText = "工价分类ID";
            this.WagesTypeID.Name = "WagesTypeID";
            this.WagesTypeID.Visible = false;
            // 
            // F_PAM_0202
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(508, 571);
            this.Controls.Add(this.chkDisplayDisabledData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvWagesType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PAM_0202";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBackColor = System.Drawing.SystemColors.Window;
            this.StatusSizingGrip = false;
            this.Text = "工价分类";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_PAM_0202_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PAM_0202_FormClosed);
            this.Load += new System.EventHandler(this.F_PAM_0202_Load);
            this.Controls.SetChildIndex(this.dgvWagesType, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkDisplayDisabledData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWagesType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
