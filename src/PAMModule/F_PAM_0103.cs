/*
 * Lets the user link job types to pay plans in two grids: the left lists pay plans, the right
 * lists the jobs linked to the selected plan. On load it fetches the valid jobs as a lookup table
 * and fetches the link rows into dtAllData. Adding fetches all links, and editing fetches only one
 * plan's links. Every grid edit is mirrored into dtAllData by plan and job ID, using the
 * _currentPayPlanID set on selection. Saving sends dtAllData whole to the service, which answers
 * with a result code.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.PAMModule
{
    /// <summary>
    /// 工种工资方案：工资方案关联工种
    /// </summary>
    public partial class F_PAM_0103 : FormBase
    {
        #region 变量
        /// <summary>
        /// 画面模式
        /// </summary>
        private Constant.FormMode _formType = Constant.FormMode.NONE;

        /// <summary>
        /// 工资方案ID
        /// </summary>
        private int _entityId;

        /// <summary>
        /// 当前选中的工资方案ID
        /// </summary>
        private int _currentPayPlanID;

        /// <summary>
        /// 编辑前的工种编码
        /// </summary>
        private string _JobsCodeValue;

        /// <summary>
        /// 保存所有的工种关联数据
        /// </summary>
        private DataTable dtAllData = null;

        /// <summary>
        /// 有效的工种
        /// </summary>
        private DataTable _dtJobs = null;
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public F_PAM_0103(Constant.FormMode formType, int entityId)
        {
            // Controls are created here, so this must run before the title and button captions are
            // set; a mode other than Add or Edit keeps the designer's title.
            InitializeComponent();
            _formType = formType;
            _entityId = entityId;
            if (_formType == Constant.FormMode.Add)
            {
                this.Text = FormTitles.F_PAM_0103_ADD;
            }
            else if (_formType == Constant.FormMode.Edit)
            {
                this.Text = FormTitles.F_PAM_0103_EDIT;
            }
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 画面加载事件
        /// </summary>
        private void F_PAM_0103_Load(object sender, EventArgs e)
        {
            try
            {
                // Off so the grids show only their designed columns; later code reads cells by
                // name (PayPlanID, JobsCode, JobsID, JobsName, PayPlanID1), and a missing column
                // throws there.
                dgvPayPlan.AutoGenerateColumns = false;
                dgvJobs.AutoGenerateColumns = false;
                DataSet dsJobs = DoAsync(() => SystemModuleProxy.Service.GetJobsData(0)) as DataSet;
                // _dtJobs is only read after this, as the lookup for job codes typed into the jobs
                // grid.
                _dtJobs = dsJobs.Tables[0];
                // 新建时取得所有工种关联，编辑时只取得该工资方案的工种
                DataSet ds = _formType == Constant.FormMode.Edit
                    ? DoAsync(() => PAMModuleProxy.Service.GetJobsPayPlanInfo(_entityId)) as DataSet
                    : DoAsync(() => PAMModuleProxy.Service.GetJobsPayPlanList("", "", "")) as DataSet;
                // dtAllData is the one working copy of the links; the grids are given copies, so
                // edits reach it only through the handlers below.
                dtAllData = ds.Tables[0];
                // Order matters: BindJobsData reads the plan grid's current cell, so the plans
                // must be bound first.
                BindData();
                BindJobsData();
            }
            catch (Exception ee)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ee);
            }
        }

        /// <summary>
        /// 绑定工资方案（编辑时只显示该工资方案）
        /// </summary>
        private void BindData()
        {
            DataSet dsPayPlan = DoAsync(() => PAMModuleProxy.Service.GetPayPlan()) as DataSet;
            DataView dv = dsPayPlan.Tables[0].DefaultView;
            if (_formType == Constant.FormMode.Edit)
            {
                // Editing shows only the plan being edited; for example, _entityId 5 gives the
                // filter PayPlanID=5 and at most that one plan.
                dv.RowFilter = "PayPlanID=" + _entityId;
            }
            dgvPayPlan.DataSource = dv.ToTable();
        }

        /// <summary>
        /// 右侧表格显示当前工资方案的工种
        /// </summary>
        private void BindJobsData()
        {
            // There is nothing to show when the plan grid has no current cell, as when it is empty
            // or not yet bound.
            if (dgvPayPlan.CurrentCell == null || dtAllData == null)
            {
                return;
            }
            // Kept in a field because the edit and delete handlers add and remove links for this
            // plan without rereading the grid.
            _currentPayPlanID = Convert.ToInt32(dgvPayPlan.Rows[dgvPayPlan.CurrentCell.RowIndex].Cells["PayPlanID"].Value);
            // CurrentRows leaves out links marked deleted and keeps added ones, so switching to
            // another plan and back still shows the edits made so far.
            DataView view = new DataView(dtAllData, "PayPlanID=" + _currentPayPlanID, null, DataViewRowState.CurrentRows);
            dgvJobs.DataSource = view.ToTable();
            dgvJobs.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 工资方案(选择事件)
        /// </summary>
        private void dgvPayPlan_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                BindJobsData();
            }
            catch (Exception ee)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ee);
            }
        }

        /// <summary>
        /// 工种编码输入前记录原值
        /// </summary>
        private void dgvJobs_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if ("JobsCode".Equals(dgvJobs.Columns[e.ColumnIndex].Name))
            {
                // Appending an empty string turns a null cell into "", so the later compare never
                // meets null.
                _JobsCodeValue = dgvJobs.Rows[e.RowIndex].Cells["JobsCode"].Value + "";
            }
        }

        /// <summary>
        /// 工种编码值改变：在有效工种中查找，替换该行的工种关联
        /// </summary>
        private void dgvJobs_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, and only edits to the job code change links.
                if (e.RowIndex < 0 || !"JobsCode".Equals(dgvJobs.Columns[e.ColumnIndex].Name))
                {
                    return;
                }
                DataGridViewRow dr = dgvJobs.Rows[e.RowIndex];
                string jobsCode = (dr.Cells["JobsCode"].Value + "").Trim();
                // The compare is trimmed, so " A01" typed over "A01" counts as no change and
                // leaves the link alone.
                if (jobsCode == (_JobsCodeValue ?? "").Trim())
                {
                    return;
                }
                // The new code becomes the baseline. The row's old link is then removed before any
                // new one is added, so a row never holds two links.
                _JobsCodeValue = jobsCode;
                // 原来的关联删除
                DeleteJobsLink(dr.Cells["JobsID"].Value + "");
                // Single quotes are doubled for the filter syntax, so O'K becomes JobsCode='O''K';
                // only the first match is used.
                DataRow[] jobs = _dtJobs.Select(string.Format("JobsCode='{0}'", jobsCode.Replace("'", "''")));
                if (jobs.Length == 0)
                {
                    // For an unknown code the row is left unlinked, and its empty JobsID makes
                    // later deletes of it skip dtAllData.
                    dr.Cells["JobsID"].Value = DBNull.Value;
                    dr.Cells["JobsName"].Value = DBNull.Value;
                    return;
                }
                dr.Cells["JobsID"].Value = jobs[0]["JobsID"];
                dr.Cells["JobsName"].Value = jobs[0]["JobsName"];
                dr.Cells["PayPlanID1"].Value = _currentPayPlanID;
                // The grid row is only a copy, so the link must also be added to dtAllData, where
                // the save reads it.
                DataRow row = dtAllData.NewRow();
                row["JobsID"] = jobs[0]["JobsID"];
                row["JobsCode"] = jobs[0]["JobsCode"];
                row["JobsName"] = jobs[0]["JobsName"];
                row["PayPlanID"] = _currentPayPlanID;
                dtAllData.Rows.Add(row);
                dgvJobs.IsSetInputColumnsColor = true;
            }
            catch (Exception ee)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ee);
            }
        }

        /// <summary>
        /// 删除工种关联
        /// </summary>
        private void dgvJobs_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // This runs before the row leaves the grid, so its JobsID can still be read.
            DeleteJobsLink(e.Row.Cells["JobsID"].Value + "");
        }

        /// <summary>
        /// 删除当前工资方案与该工种的关联（工种ID为空时没有关联）
        /// </summary>
        private void DeleteJobsLink(string jobsID)
        {
            // An empty ID means the row was never linked, so there is nothing to remove.
            if (jobsID != "")
            {
                // The ID goes into the filter unquoted, so it must be numeric text; for example,
                // plan 3 and job 12 give PayPlanID=3 and JobsID=12.
                DataRow[] drr = dtAllData.Select(string.Format("PayPlanID={0} and JobsID={1}", _currentPayPlanID, jobsID));
                if (drr.Length > 0)
                {
                    // Delete removes an Added row outright but only marks a loaded row as Deleted,
                    // which keeps it in dtAllData for the save to send.
                    drr[0].Delete();
                }
            }
        }

        /// <summary>
        /// 保存：0 以上为成功，-3 为工种重复关联
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited, so its CellValueChanged runs and dtAllData is
                // current before sending.
                dgvJobs.EndEdit();
                DataTable dataTable = dtAllData;
                // dtAllData is null when loading did not get as far as the link data, and nothing
                // is sent then.
                if (dataTable == null)
                {
                    return;
                }
                dataTable.TableName = "Table1";
                int reVal = (int)DoAsync(() => PAMModuleProxy.Service.SaveJobsPayPlan(dataTable));
                // A code of 0 or more sets DialogResult OK for the caller, and -3 warns of a
                // duplicate job link; other negative codes show no message and leave the form
                // open.
                if (reVal >= 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                }
                else if (reVal == -3)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "工种"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ee)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ee);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, and changes held only in dtAllData are dropped with the form.
            this.Close();
        }
    }
}
