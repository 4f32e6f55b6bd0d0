/*
 * Runs the administrative rewards-and-penalties list screen: staff, settlement, audit-status and
 * assessment-type filters are turned into a query entity, sent to the PAM service, and the
 * returned table is bound to the grid. The Load handler fills each filter combo box with a leading
 * -99 "all" row, which SetSearchAdminRAPEntity treats as no filter. Edit and disable both act on
 * the grid's current row and first require audit status 0 and settlement flag 0. Edit and add open
 * F_PAM_0502 as a modal dialog, while a successful disable re-runs the search. The toolbar's edit
 * and disable buttons are enabled only after SetToolStripButtonEnable finds a current cell.
 */
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Windows.Forms;

//========================================================================
// 概    要：行政奖惩
//========================================================================
namespace Brisalin.IBOSS.PRD.Client.HRModule
{
    /// <summary>
    /// 概要：行政奖惩
    /// </summary>
    public partial class F_PAM_0501 : DKDockPanelBase
    {
        /// <summary>
        /// Single shared instance handed out by Instance; the FormClosed handler sets it back to
        /// null so a closed form is not reused.
        /// </summary>
        private static F_PAM_0501 _instance;
        /// <summary>
        /// Row index of the grid's current cell, updated by dgvStaff_CellEnter.
        /// </summary>
        private int _selectedRowIndex = 0;
        private int[] _staffIDList;

        /// <summary>
        /// 行政奖惩的实例化
        /// </summary>
        public static F_PAM_0501 Instance
        {
            // Creates the form lazily on first access and returns the same object until the form
            // is closed.
            get { return _instance ?? (_instance = new F_PAM_0501()); }
        }
        #region 画面初期化
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PAM_0501()
        {
            // Controls must exist before the title texts and button states below can be applied to
            // them.
            this.InitializeComponent();
            this.SetFormTitleInfo();//显示按钮汉字
            // The grid has no data yet, so this leaves edit and disable disabled until a search
            // binds rows.
            this.SetToolStripButtonEnable();//按钮状态设置设置
        }
        #endregion
        #region 事件
        /// <summary>
        /// 行政奖惩画面Load
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void F_PAM_0501_Load(object sender, System.EventArgs e)
        {
            // Any exception from the data loads or the permission call is passed to
            // ExceptionManager, so the form still opens with whatever was set before the failure.
            try
            {
                //离职人员不能选择
                this.dkStaffName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";
                // The same settlement table feeds both the filter combo box and the grid's combo
                // column, so its IDs "0" and "1" must match the SettlementFlag values returned by
                // the search.
                DataTable dtSettlementFlag = this.GetSettlementFlagInfo();//结算标识Combox数据源
                this.comSettlementFlag.DataSource = dtSettlementFlag;//结算标识Combox显示
                this.comSettlementFlag.DisplayMember = "SettlementFlagName";
                this.comSettlementFlag.ValueMember = "SettlementFlagID";

                //审批状态
                this.comAuditStatus.DataSource = this.GetAuditStatusInfo();//查询条件-审批状态的下拉框数据源
                // Column names must match those of the system parameter table returned by
                // GetAuditStatusInfo.
                this.comAuditStatus.DisplayMember = "AuditstatusName";
                this.comAuditStatus.ValueMember = "AuditstatusID";
                //考核类别
                DataTable dtType = this.DataDictionaryInfo();//查询条件-考核类别的下拉框数据源
                this.comAdministrationType.DataSource = dtType;
                this.comAdministrationType.DisplayMember = "DictionaryValue";
                this.comAdministrationType.ValueMember = "DictionaryID";

                //表格结算标识数据源
                this.SettlementFlag.DataSource = dtSettlementFlag.Copy();
                this.SettlementFlag.DisplayMember = "SettlementFlagName";
                this.SettlementFlag.ValueMember = "SettlementFlagID";

                // Runs after the controls are populated, and applies the current user's rights and
                // function data to this form by its Name.
                FormPermissionManager.FormPermissionControl(this.Name, this,
                LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);//设置权限
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }
        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void F_PAM_0501_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the cached instance makes the next Instance call build a new form.
            _instance = null;
        }

        /// <summary>
        /// 记录当前选中的行索引
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void dgvStaff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentCell can be null while the grid is being rebound or is empty.
                if (this.dgvStaff.CurrentCell != null)
                {
                    _selectedRowIndex = this.dgvStaff.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 双击编辑
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void dgvStaff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1, so double-clicks on column or row headers are ignored.
            if (-1 < e.RowIndex && -1 < e.ColumnIndex)
            {
                // Double-click does only what the edit button could do; if it is disabled or
                // hidden, nothing happens.
                if (this.tsbtnEdit.Enabled && this.tsbtnEdit.Visible)
                {
                    this.tsbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// 点击新建按钮跳转到新建页面
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode Add with key -1 signals that there is no existing record to load.
                F_PAM_0502 addForm = new F_PAM_0502(Constant.FormMode.Add, -1);
                addForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 点击编辑按钮跳转
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvStaff.CurrentRow != null)
                {
                    // Column lookup by name is case-insensitive in DataGridView, so "AuditStatus"
                    // finds the hidden AUDITSTATUS column; only status 0 may be edited.
                    int auditStatus = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["AuditStatus"].Value);//审批状态
                    if (auditStatus != 0)
                    {
                        DKMessageBox.ShowDialog(this, DKMessageCode.Information, "数据不是待审批状态");
                        return;
                    }
                    // Only rows with settlement flag 0 may be edited.
                    int settlementFlag = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["SettlementFlag"].Value);//结算标识
                    if (settlementFlag != 0)
                    {
                        DKMessageBox.ShowDialog(this, DKMessageCode.Information, "已经结算不能停用");
                        return;
                    }
                    // The hidden AdminEXAID column carries the record key passed to the edit
                    // dialog.
                    int adminEXAID = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["AdminEXAID"].Value);//主键
                    F_PAM_0502 editForm = new F_PAM_0502(Constant.FormMode.Edit, adminEXAID);
                    editForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        /// <summary>
        /// 点击【停用】停用选定行
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void tsbtnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler uses CurrentRow without a null check; it relies on the disable
                // button being enabled only when the grid has a current cell.
                int auditStatus = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["AuditStatus"].Value);//审批状态
                if (auditStatus != 0)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.Information, "数据不是待审批状态");
                    return;
                }

                int settlementFlag = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["SettlementFlag"].Value);//结算标识
                if (settlementFlag != 0)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.Information, "已经结算不能停用");
                    return;
                }

                // Asks the user to confirm; answering No leaves the record and the grid untouched.
                DialogResult dResult = MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, @"该信息", "停用"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dResult == DialogResult.Yes)
                {
                    // Key and timestamp are read from the bound DataRowView, so opTimeStamp only
                    // has to exist in the result table, not as a grid column.
                    DataRowView dr = this.dgvStaff.CurrentRow.DataBoundItem as DataRowView;
                    int adminEXAID = Convert.ToInt32(dr["AdminEXAID"]);//主键
                    DateTime opTimeStamp = Convert.ToDateTime(dr["opTimeStamp"]);//时间戳

                    // Sends the key together with the timestamp read at load time to the service.
                    ServiceResultEntity serviceResultEntity = DoAsync(
                        new DKAsyncMethod<ServiceResultEntity>(() => PAMModuleProxy.Service.StopAdminEXAByID(
                            adminEXAID,
                            opTimeStamp)));//异步调用
                    // On success the list is reloaded so the stopped record leaves it; any other
                    // status, such as a changed timestamp, is reported as the record having been
                    // changed.
                    if (serviceResultEntity.Status == Constant.ServiceResultStatus.Success)
                    {
                        // Reloading with the current filter refreshes the grid and the button
                        // states.
                        DKMessageBox.ShowDialog(this, DKMessageCode.Success); //停用成功
                        this.btnSearch_Click(sender, e);
                    }
                    else
                    {
                        DKMessageBox.ShowDialog(this, DKMessageCode.Warning, "数据已被修改");
                    }
                    // Restores read-only mode on the grid after either outcome.
                    this.dgvStaff.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 【自适应列宽】
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Sizes every column to fit all cell contents, headers included.
            this.dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 【关闭】
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();//关闭窗口
        }


        /// <summary>
        /// 查询条件-查询按钮(没有分页查询)
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the old data first means a failed or unsuccessful query leaves an empty
                // grid rather than stale rows.
                this._staffIDList = null;
                this.dgvStaff.DataSource = null;

                // Filter values are read from the condition controls at the moment of the click.
                AdminEXAEntity searchAdminRAPEntity = this.SetSearchAdminRAPEntity();//组合查询参数

                ServiceResultEntity serviceResultEntity = DoAsync(
                    new DKAsyncMethod<ServiceResultEntity>(() => PAMModuleProxy.Service.GetAdminEXA(
                        searchAdminRAPEntity)));//异步调用

                // Only a successful result is bound; the first table of the returned DataSet holds
                // the rows.
                if (serviceResultEntity.Status == Constant.ServiceResultStatus.Success)
                {
                    //绑定员工表格
                    this.dgvStaff.DataSource = serviceResultEntity.Data.Tables[0];
                }

                // Called after binding so edit and disable follow whether the new result has a
                // current cell.
                this.SetToolStripButtonEnable();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 查询条件-清空按钮
        /// </summary>
        /// <param name="sender">指出事件发送者</param>
        /// <param name="e">包含事件数据</param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets the staff search box so SetSearchAdminRAPEntity no longer sets a StaffID.
            this.dkStaffName.UserID = null;//姓名【清空】
            this.dkStaffName.UserCode = string.Empty;//编号【清空】
            this.dkStaffName.UserName = string.Empty;//姓名【清空】
            this.dkStaffName.StaffEntity = null;
            // Index 0 of each combo box is the -99 "all" row, which the search ignores.
            this.comAuditStatus.SelectedIndex = 0;//审批状态重置
            this.comAdministrationType.SelectedIndex = 0;//考核类别重置
            this.comSettlementFlag.SelectedIndex = 0;//结算标识
            // An empty remarks text is still sent with the query, as Remarks is always assigned.
            this.txtRemarks.Clear();
        }



        /// <summary>
        /// 对画面的标题栏、按钮表示名初始化
        /// </summary>
        private void SetFormTitleInfo()
        {
            // Replaces the designer's hard-coded texts with the shared resource strings.
            this.Text = FormTitles.F_PAM_0501;
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;//新建(&N)
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;//编辑(&E)
            this.tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;//停用(&S)
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;//自适应列宽(&A)
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;//关闭(&X)
            this.btnSearch.Text = ButtonText.BTN_SEARCH;//查询(&Q)
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;//清空条件(&C)
            // Overrides the designer caption "查询条件 ▼" with the plain text.
            this.gbxCondition.Text = "查询条件";
        }

        /// <summary>
        /// 按钮状态设置
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // A current cell exists only when the grid has at least one bound row selected.
            if (this.dgvStaff.CurrentCell != null)
            {
                this.tsbtnEdit.Enabled = true;
                this.tsbtnDisable.Enabled = true;
            }
            else
            {
                this.tsbtnEdit.Enabled = false;
                this.tsbtnDisable.Enabled = false;
            }
        }
        #endregion
        /// <summary>
        /// 审批状态下拉框数据源
        /// </summary>
        /// <returns>返回DataTable</returns>
        public DataTable GetAuditStatusInfo()
        {
            // Loads the audit-status table from the current user's system parameters; it must
            // contain AuditstatusID and AuditstatusName columns.
            DataTable dt = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.S_SYSTEM_FLOW_SIGN);

            // Prepends an "all" row with the sentinel -99 so index 0 means no status filter.
            DataRow dr = dt.NewRow();
            dr["AuditstatusID"] = -99;
            dr["AuditstatusName"] = "全部";
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }

        /// <summary>
        /// 结算标识下拉框数据源
        /// </summary>
        /// <returns>返回DataTable</returns>
        private DataTable GetSettlementFlagInfo()
        {
            // Columns are added without a type, so they are string columns and -99 is stored as
            // "-99".
            DataTable dt = new DataTable();
            dt.Columns.Add("SettlementFlagID");
            dt.Columns.Add("SettlementFlagName");
            //全部
            DataRow dr = dt.NewRow();
            dr["SettlementFlagID"] = -99;
            dr["SettlementFlagName"] = "全部";
            // Row order gives "all" at index 0, then 0 unsettled and 1 settled.
            dt.Rows.Add(dr);
            //未结算
            dr = dt.NewRow();
            dr["SettlementFlagID"] = "0";
            dr["SettlementFlagName"] = "未结算";
            dt.Rows.Add(dr);
            //已经结算
            dr = dt.NewRow();
            dr["SettlementFlagID"] = "1";
            dr["SettlementFlagName"] = "已经结算";
            dt.Rows.Add(dr);

            return dt;
        }

   

        /// <summary>
        /// 数据字典表考核类别的数据源（ASE001）
        /// </summary>
        /// <returns>返回DataTable</returns>
        public DataTable DataDictionaryInfo()
        {

            // Fetches the ASE001 dictionary entries through DoAsync; the table must have
            // DictionaryID and DictionaryValue columns.
            DataTable dt = this.DoAsync(() => CommonModuleProxy.Service.GetDataDictionaryByType(Constant.ASE_ASE001));


            // Inserts the -99 "all" row at the top, matching the reset done by the clear button.
            DataRow dr = dt.NewRow();
            dr["DictionaryID"] = -99;
            dr["DictionaryValue"] = "全部";
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }

        /// <summary>
        /// 组合查询参数
        /// </summary>
        /// <returns></returns>
        public AdminEXAEntity SetSearchAdminRAPEntity()
        {
            // Properties are left unset for every filter the user did not choose.
            AdminEXAEntity searchAdminRAPEntity = new AdminEXAEntity();
            if (this.dkStaffName.UserID != null)
            {
                searchAdminRAPEntity.StaffID = this.dkStaffName.UserID.Value;
            }
            // Comparing the text form with "-99" works whether the value is an int or a string;
            // for example, choosing "未结算" gives SettlementFlag "0", while "全部" sets nothing.
            if ((this.comSettlementFlag.SelectedValue != null) && (-99).ToString() != this.comSettlementFlag.SelectedValue.ToString())
            {
                searchAdminRAPEntity.SettlementFlag = this.comSettlementFlag.SelectedValue.ToString();
            }
            if ((this.comAuditStatus.SelectedValue != null) && (-99).ToString() != this.comAuditStatus.SelectedValue.ToString())
            {
                // A selected status such as 0 is sent as an int; -99 leaves AuditStatus unset.
                searchAdminRAPEntity.AuditStatus = Convert.ToInt32(this.comAuditStatus.SelectedValue);
            }
            if ((this.comAdministrationType.SelectedValue != null) && (-99).ToString() != this.comAdministrationType.SelectedValue.ToString())
            {
                // The assessment type is sent by DictionaryID; -99 leaves it unset.
                searchAdminRAPEntity.AdminEXATypeID = Convert.ToInt32(this.comAdministrationType.SelectedValue);
            }
            // Remarks is copied as typed, including an empty string.
            searchAdminRAPEntity.Remarks = this.txtRemarks.Text;

            return searchAdminRAPEntity;
        }

    }
}
