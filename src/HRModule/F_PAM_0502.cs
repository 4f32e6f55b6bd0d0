/*
 * Lets the user add one staff assessment record (employee, assessment type, amount and remarks) or
 * edit an existing one. The constructor fixes the mode and record id, then sets the title and the
 * employee filter. Load fills the type list from the data dictionary and, in edit mode, fetches
 * the record into the controls, disabling them when the fetch does not succeed. Save validates the
 * input. In add mode it builds a new entity for AddAdminEXA; in edit mode it writes the controls
 * back into the fetched row and sends that table to EditAdminEXA, so an edit save depends on Load
 * having filled _data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Brisalin.IBOSS.PRD.Client.Controls;

namespace Brisalin.IBOSS.PRD.Client.HRModule
{
    public partial class F_PAM_0502 : DKFormBase
    {
        /// <summary>
        /// Chooses the title, whether the employee picker is enabled, and which branch of
        /// btnSave_Click runs.
        /// </summary>
        private Constant.FormMode _editStatus;
        /// <summary>
        /// Record key passed to GetAdminEXAByID; the parameterless constructor leaves it 0 in add
        /// mode, where it is not read.
        /// </summary>
        private int _adminEXAID;
        /// <summary>
        /// Table returned by GetAdminEXAByID, kept from Load until Save; columns that Save does not
        /// overwrite, such as CreateTime, are sent back as they were loaded.
        /// </summary>
        private DataTable _data;

        /// <summary>
        /// 画面初期化处理
        /// </summary>
        public F_PAM_0502()
            : this(Constant.FormMode.Add, 0)
        {
        }

        /// <summary>
        /// 画面初期化处理
        /// </summary>
        public F_PAM_0502(Constant.FormMode editStatus, int adminEXAID)
        {
            InitializeComponent();
            this._editStatus = editStatus;
            this._adminEXAID = adminEXAID;
            // Replaces the designer's condition, which allowed status 2 only; it must follow
            // InitializeComponent or the designer value would win.
            this.dkUserName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";// 有效的历史员工也可以选择
            // Must follow the assignment of _editStatus, because the title and the picker state
            // are chosen from it.
            SetFormTitleInfo();
        }

        /// <summary>
        /// 画面加载
        /// </summary>
        private void F_PAM_0502_Load(object sender, EventArgs e)
        {
            try
            {
                // The list is bound before the edit-mode values are set, so the SelectedValue
                // assignment below can find a matching DictionaryID.
                this.comAdministrationType.DataSource = DataDictionaryInfo();
                this.comAdministrationType.DisplayMember = "DictionaryValue";
                this.comAdministrationType.ValueMember = "DictionaryID";
                //按钮的权限控制
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                                                            LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                if (_editStatus == Constant.FormMode.Edit)
                {
                    // 取得编号相关的数据详细信息
                    ServiceResultEntity result = this.DoAsync(GetDataInfo);
                    // On a non-zero status there is no record to edit: the controls and the save
                    // button are disabled.
                    if (result.Status == Constant.ServiceResultStatus.Success)
                    {
                        _data = result.Data.Tables[0];
                        // Only the first row is used; an empty table throws here and the exception
                        // goes to the handler below.
                        DataRow dr = _data.Rows[0];

                        dkUserName.UserID = Convert.ToInt32(dr["StaffID"]);
                        dkUserName.UserCode = dr["StaffCode"].ToString().Trim();
                        dkUserName.UserName = dr["StaffName"].ToString().Trim();
                        // The picker is disabled in the designer, so CreateTime is only shown and
                        // is never written back on save.
                        this.dtpRAPDate.Value = Convert.ToDateTime(dr["CreateTime"]);
                        this.txtRAPAmount.DataValue = Convert.ToDecimal(dr["Amount"]);
                        // Selects the item whose DictionaryID equals the stored type id; this
                        // needs ValueMember to be set as above.
                        this.comAdministrationType.SelectedValue = Convert.ToInt32(dr["AdminEXATypeID"]);
                        this.txtRemarks.Text = dr["Remarks"].ToString();
                    }
                    else
                    {
                        SetControlEnable();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(),
                                                      MethodInfo.GetCurrentMethod().Name,
                                                      Text,
                                                      ex);
            }
        }


        #region 按钮事件

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // IsInputValid shows its own warning and moves focus, so nothing more is needed
                // before returning.
                if (!IsInputValid())
                {
                    return;
                }
                if (_editStatus == Constant.FormMode.Add)
                {
                    // The entity has no date, so the record date on the form is not sent on
                    // insert.
                    AdminEXAEntity entity = SetStaffRecordEntity();
                    ServiceResultEntity result = this.DoAsync<ServiceResultEntity>(() =>
                    {
                        return PAMModuleProxy.Service.AddAdminEXA(entity);
                    });
                    if (result.Status == Constant.ServiceResultStatus.Success)
                    {
                        DKMessageBox.ShowDialog(this, DKMessageCode.Success);
                    }
                    else
                    {
                        // The form stays open so the input is not lost.
                        DKMessageBox.ShowDialog(this, DKMessageCode.Warning);
                        return;
                    }
                }
                else
                {
                    // Edits the loaded row in place, which marks it Modified inside the table that
                    // is then sent whole to the service.
                    DataRow dr = _data.Rows[0];
                    dr["StaffID"] = dkUserName.UserID;
                    dr["Amount"] = txtRAPAmount.DataValue;
                    // Stores the boxed SelectedValue from the DictionaryID column, not a converted
                    // int.
                    dr["AdminEXATypeID"] = comAdministrationType.SelectedValue;
                    dr["Remarks"] = txtRemarks.Text;
                    // 向数据库发送修改请求
                    ServiceResultEntity result = this.DoAsync<ServiceResultEntity>(() =>
                    {
                        return PAMModuleProxy.Service.EditAdminEXA(_data);
                    });
                    if (result.Status == Constant.ServiceResultStatus.Success)
                    {
                        DKMessageBox.ShowDialog(this, DKMessageCode.Success);
                    }
                    else
                    {
                        // Any status other than Success is reported as concurrent modification,
                        // and the form still closes below.
                        DKMessageBox.ShowDialog(this, DKMessageCode.Warning, "数据已被修改");
                    }

                }
                // The form closes after a completed save or edit attempt; validation failures, a
                // failed insert and exceptions keep it open.
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(),
                                                      MethodInfo.GetCurrentMethod().Name,
                                                      Text,
                                                      ex);
            }
        }

        #endregion


        #region 事件处理

        /// <summary>
        /// 设置表头文本
        /// </summary>
        private void SetFormTitleInfo()
        {
            // 判断窗体模式
            if (_editStatus == Constant.FormMode.Add)
            {
                this.Text = FormTitles.F_PAM_0502_ADD;
                dkUserName.Enabled = true;
            }
            else if (_editStatus == Constant.FormMode.Edit)
            {
                this.Text = FormTitles.F_PAM_0502_EDIT;
                // 编辑时员工信息不可修改
                dkUserName.Enabled = false;
            }
            // In edit mode Load later replaces this with the record's CreateTime.
            this.dtpRAPDate.Value = DateTime.Now;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 获取考核类别
        /// </summary>
        /// <returns>考核类别信息集</returns>
        public DataTable DataDictionaryInfo()
        {
            // DoAsync returns the service's DataTable unchanged; a failure surfaces as an
            // exception caught in Load.
            return this.DoAsync(() =>
            {
                return CommonModuleProxy.Service.GetDataDictionaryByType(Constant.ASE_ASE001);
            });
        }

        /// <summary>
        /// 取得数据详细信息
        /// </summary>
        /// <returns>数据详细信息</returns>
        private ServiceResultEntity GetDataInfo()
        {
            return PAMModuleProxy.Service.GetAdminEXAByID(_adminEXAID);
        }

        /// <summary>
        /// 设置画面控件不可用
        /// </summary>
        private void SetControlEnable()
        {
            // 員工名称
            this.dkUserName.Enabled = false;
            // 记录日期
            this.dtpRAPDate.Enabled = false;
            // 考核金额
            txtRAPAmount.Enabled = false;
            // 考核类别
            comAdministrationType.Enabled = false;
            // 备注
            txtRemarks.Enabled = false;
            // 保存
            this.btnSave.Enabled = false;
        }

        /// <summary>
        /// 检查画面输入
        /// </summary>
        /// <returns>检查结果</returns>
        private bool IsInputValid()
        {
            // UserID is nullable and has no value until a staff member is picked.
            if (!dkUserName.UserID.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "员工姓名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.dkUserName.Focus();
                return false;
            }
            // Checks the raw text, so any non-empty text passes and the control's own range of
            // -100000 to 100000 is not re-checked here.
            if (string.IsNullOrEmpty(txtRAPAmount.Text))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "考核金额"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.txtRAPAmount.Focus();
                return false;
            }
            // Null when nothing is selected, including when the dictionary returned no rows.
            if (this.comAdministrationType.SelectedValue == null)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "考核类别"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.comAdministrationType.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取画面输入值
        /// </summary>
        /// <returns>考核记录对象</returns>
        private AdminEXAEntity SetStaffRecordEntity()
        {
            AdminEXAEntity entity = new AdminEXAEntity();

            // UserID has a value here because IsInputValid already returned true.
            entity.StaffID = Convert.ToInt32(dkUserName.UserID);

            // Unboxes DataValue straight to decimal.
            entity.Amount = (decimal)(this.txtRAPAmount.DataValue);
            // When no type is selected, AdminEXATypeID keeps its default value.
            if (this.comAdministrationType.SelectedValue != null)
            {
                entity.AdminEXATypeID = Convert.ToInt32(this.comAdministrationType.SelectedValue);
            }
            entity.Remarks = this.txtRemarks.Text;
            return entity;
        }

        /// <summary>
        /// 初始化画面
        /// </summary>
        private void InitializationForm()
        {
            // Puts the controls back into a blank add state: no employee, date set to now, amount
            // "0", and the first type selected.
            dkUserName.UserID = null;
            dkUserName.UserCode = string.Empty;
            dkUserName.UserName = string.Empty;
            dkUserName.StaffEntity = null;
            this.dtpRAPDate.Value = DateTime.Now;
            this.txtRAPAmount.Text = "0";
            // The index is reset only when a value is selected, so an empty list is never indexed.
            if (comAdministrationType.SelectedValue != null)
            {
                this.comAdministrationType.SelectedIndex = 0;
            }
            this.txtRemarks.Text = string.Empty;
        }

        #endregion




    }
}
