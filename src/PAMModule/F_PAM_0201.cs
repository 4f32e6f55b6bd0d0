/*
 * Shows product wage-type classifications. The search button reads the trimmed wage-type name and
 * product code filters, fetches a DataSet from the PAMModule service through DoAsync, binds its
 * first table to the grid, and then reselects the row index held in _selectedRow. Add and edit
 * open F_PAM_0203 as a modal dialog and rerun the search when it returns OK. One shared instance
 * is served through Instance and cleared on FormClosed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.IBOSS.PRD.Basics.BaseResources;

namespace Brisalin.IBOSS.PRD.Client.PAMModule
{
    /// <summary>
    /// 产品工价分类
    /// </summary>
    public partial class F_PAM_0201 : Brisalin.IBOSS.PRD.Basics.DockPanel.DockPanelBase
    {
        /// <summary>
        /// Cached form returned by Instance; FormClosed sets it back to null so a closed form is
        /// never handed out again.
        /// </summary>
        private static F_PAM_0201 _instance = null;
        /// <summary>
        /// Row index to restore after each search; left at its default of 0, a non-empty result
        /// selects the first row.
        /// </summary>
        private int _selectedRow;

       

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PAM_0201()
        {
            // Must run first, because it creates the controls whose designer texts are replaced
            // below with resource strings.
            InitializeComponent();

            this.Text = FormTitles.F_PAM_0201;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;       
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.gbxCondition.Text = "查询条件";
        }
        /// <summary>
        /// 创建当前业务的实例
        /// </summary>
        public static F_PAM_0201 Instance
        {
            get
            {
                // Builds the form on first access, or on the first access after the previous one
                // was closed.
                if (_instance == null)
                {
                    _instance = new F_PAM_0201 ();
                }
                return _instance;
            }
        }
        /// <summary>
        /// FORM LOAD
        /// </summary>
        private void F_PAM_0201_Load(object sender, EventArgs e)
        {
            // Only the four designer columns are shown, each bound by DataPropertyName; other
            // fields such as WagesTypeID stay reachable through the row's DataRowView.
            dgvJobsPayPlan.AutoGenerateColumns = false;
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Read before rebinding, since setting a new DataSource resets the grid's
                // selection.
                int grid_currRow = this._selectedRow;

                string wagesTypeName = txtWagesTypeName.Text.Trim();

                string goodsCode = txtGoodsCode.Text.Trim();

                // Buttons stay disabled while the service call runs, so a second search or a clear
                // cannot start mid-call; both the normal path and the catch block re-enable them.
                btnSearch.Enabled = false;
                btnClearCondition.Enabled = false;
                // DoAsync returns object, so the result is cast; empty filter boxes are passed as
                // empty strings.
                DataSet tempDataSet = (DataSet)this.DoAsync(() =>
                {
                    return  WCF.Proxys.PAMModuleProxy.Service.GetGoodsWagesType(wagesTypeName, goodsCode);
                });
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                if (tempDataSet != null)
                {
                    this.DataSource = tempDataSet;

                    if (this.DataSource != null && this.DataSource.Tables.Count > 0)
                    {
                        this.dgvJobsPayPlan.DataSource = this.DataSource.Tables[0];
                        // An empty result shows an information message and selects nothing.
                        if (this.DataSource.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show(Brisalin.IBOSS.PRD.Basics.BaseResources.Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {
                            if (grid_currRow >= 0)
                            {
                                // The grid and table row counts match because users cannot add
                                // rows. For example, a saved index of 5 with 3 rows falls back to
                                // the last row, index 2.
                                if (grid_currRow >= tempDataSet.Tables[0].Rows.Count)
                                {
                                    this.dgvJobsPayPlan.Rows[this.dgvJobsPayPlan.Rows.Count - 1].Selected = true;
                                    // Setting CurrentCell also moves CurrentRow, which the edit
                                    // handler reads.
                                    this.dgvJobsPayPlan.CurrentCell = this.dgvJobsPayPlan.Rows[this.dgvJobsPayPlan.Rows.Count - 1].Cells["WagesTypeName"];
                                }
                                else
                                {
                                    this.dgvJobsPayPlan.Rows[grid_currRow].Selected = true;
                                    this.dgvJobsPayPlan.CurrentCell = this.dgvJobsPayPlan.Rows[grid_currRow].Cells["WagesTypeName"];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                Brisalin.IBOSS.PRD.Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, err);
            }
        }
        /// <summary>
        /// 清空条件
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Only empties the filters; the grid keeps its last result until the next search.
            txtWagesTypeName.Text = string.Empty;
            txtGoodsCode.Text = string.Empty;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // One-time fit of column widths to all cell contents, since automatic resizing is
            // turned off on the grid.
            dgvJobsPayPlan.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        /// <summary>
        /// 窗口关闭
        /// </summary>
        private void F_PAM_0201_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode takes 0 as the id.
                F_PAM_0203 popup = new F_PAM_0203(Constant.FormMode.Add, 0);
               
                DialogResult result = popup.ShowDialog();
                // Disposed after its result is read, because a form shown with ShowDialog is not
                // disposed on close.
                popup.Dispose();
                if (result == DialogResult.OK)
                {
                    // Reruns the search with the current filters so the new record appears.
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception err)
            {
                Brisalin.IBOSS.PRD.Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, err);
            }
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = this.dgvJobsPayPlan.CurrentRow;

                // CurrentRow is null when the grid has no rows, and then nothing happens.
                if (row != null)
                {
                    // The grid has no WagesTypeID column, so the id is read from the bound row;
                    // Convert.ToInt32 throws on a non-numeric value, and the catch block below
                    // reports it.
                    int wagesTypeID = Convert.ToInt32(((DataRowView)row.DataBoundItem)["WagesTypeID"]);


                    // Opens the same dialog in edit mode for the selected record's id.
                    F_PAM_0203 popup = new F_PAM_0203(Constant.FormMode.Edit,wagesTypeID);

                    DialogResult result = popup.ShowDialog();
                    popup.Dispose();
                    if (result == DialogResult.OK)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
            }
            catch (Exception err)
            {
                Brisalin.IBOSS.PRD.Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, err);
            }
        }
    }
}
