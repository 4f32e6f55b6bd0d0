/*
 * Shows job-type pay plans in a read-only grid, filtered by job code, job name and pay plan name.
 * A single shared instance is handed out through Instance and dropped again when the form closes.
 * A search calls the PAM service, binds the first returned table to the grid, and reselects a row
 * by position. Add and Edit open F_PAM_0103 as a modal dialog and rerun the search when it returns
 * OK.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.DockPanel;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.DataModels;

namespace Brisalin.IBOSS.PRD.Client.PAMModule
{
    public partial class F_PAM_0102 : DockPanelBase
    {

        /// <summary>
        /// The shared form handed out by Instance; it is set back to null in F_PAM_0102_FormClosed
        /// so a closed form is never returned.
        /// </summary>
        private static F_PAM_0102 _instance;

        /// <summary>
        /// Row position that btnSearch_Click tries to reselect after reloading; it is clamped to
        /// the last row when the new result is shorter.
        /// </summary>
        int _selectedRow;

        /// <summary>
        /// 生成本窗体的实例
        /// </summary>
        public static F_PAM_0102 Instance
        {
            get
            {
                // Created on first access only, so repeated menu calls reuse one open form until
                // it is closed.
                if (_instance == null)
                {
                    _instance = new F_PAM_0102();
                }
                return _instance;
            }
        }
        public F_PAM_0102()
        {
            InitializeComponent();
            // These assignments run after InitializeComponent, so they replace the captions
            // written in the designer.
            this.Text = FormTitles.F_PAM_0102;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            gbxCondition.Text = "查询条件";
        }

        private void F_PAM_0102_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown; each is filled from the table column named in
            // its DataPropertyName, including the hidden PayPlanID.
            dgvJobsPayPlan.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //取得查询前选中行列号
                int pos = _selectedRow;
                
                // Both buttons stay disabled while the service call runs, which prevents a second
                // search from starting until the first returns; the catch block re-enables them if
                // the call throws.
                btnSearch.Enabled = false;
                btnClearCondition.Enabled = false;

                // Arguments are passed as code, plan name, job name, which is not the on-screen
                // order of the text boxes; keep this order if the service signature changes.
                DataSet ds = (DataSet)DoAsync(() => PAMModuleProxy.Service.GetJobsPayPlanList(txtJobsCode.Text.Trim(), txtPayPlanName.Text.Trim(), txtJobsName.Text.Trim()));

                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;

                // When the call returns null, the grid keeps showing the previous result.
                if (ds != null)
                {
                    DataSource = ds;

                    if (DataSource != null && DataSource.Tables.Count != 0)
                    {
                        dgvJobsPayPlan.DataSource = DataSource.Tables[0];
                        if (DataSource.Tables[0].Rows.Count == 0)
                        {
                            //如果结果集内没有记录，提示信息[MSG_CMN_I002]
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else// 结果集不为空
                        {
                            if (pos >= 0)
                            {
                                int rowCount = ds.Tables[0].Rows.Count;
                                // Example: pos 5 with 3 returned rows selects index 2, the last
                                // row; pos 1 with 3 rows selects index 1.
                                if (pos >= rowCount)
                                {
                                    dgvJobsPayPlan.Rows[dgvJobsPayPlan.Rows.Count - 1].Selected = true;
                                    // CurrentCell uses the visible JobsName column because
                                    // PayPlanID is hidden, and the grid cannot make a hidden cell
                                    // current.
                                    dgvJobsPayPlan.CurrentCell = dgvJobsPayPlan.Rows[dgvJobsPayPlan.Rows.Count - 1].Cells["JobsName"];
                                }
                                else
                                {
                                    dgvJobsPayPlan.Rows[pos].Selected = true;
                                    dgvJobsPayPlan.CurrentCell = dgvJobsPayPlan.Rows[pos].Cells["JobsName"];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, System.EventArgs e)
        {
            txtJobsCode.Text = string.Empty;
            txtPayPlanName.Text = string.Empty;
            txtJobsName.Text = string.Empty;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // This is a one-time resize to fit every cell; it does not change the columns' sizing
            // mode.
            dgvJobsPayPlan.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 画面关闭后清空实例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PAM_0102_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this reset, Instance would keep returning the closed form.
            _instance = null;
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                //画面跳转设置
                F_PAM_0103 FormEdit = new F_PAM_0103(Constant.FormMode.Add, 0);
                DialogResult result = FormEdit.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the result has been read.
                FormEdit.Dispose();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Reruns the search with the current conditions so the new record appears, and
                    // the row at the remembered position is reselected.
                    btnSearch_Click(sender, e);//该画面变更了数据 刷新画面
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow dr = dgvJobsPayPlan.CurrentRow;
                if (dr != null)
                {
                    // The ID comes from the hidden PayPlanID column of the current row and is
                    // passed to the edit dialog to choose which plan to load.
                    int payPlanID = Convert.ToInt32(dr.Cells["PayPlanID"].Value);
                    //画面跳转设置
                    F_PAM_0103 FormEdit = new F_PAM_0103(Constant.FormMode.Edit,payPlanID);
                    DialogResult result = FormEdit.ShowDialog();
                    FormEdit.Dispose();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        btnSearch_Click(sender, e);//该画面变更了数据 刷新画面
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
    }
}
