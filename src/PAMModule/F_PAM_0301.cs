/*
 * A docked form that searches piecework pay records and lists them in a read-only grid. On load it
 * fills the pay plan filter combo from the service, with a blank first entry. The search button
 * sends the name text and any chosen pay plan to the service and binds the first returned table to
 * the grid. The add and edit toolbar buttons open F_PAM_0302 as a modal dialog and rerun the
 * search when it returns OK; _selectedRow carries the edited row's index into that search so the
 * same position is reselected. One shared instance is handed out through Instance and forgotten
 * when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using Brisalin.IBOSS.PRD.Basics.DockPanel;
using Brisalin.IBOSS.PRD.WCF.DataModels.PAMModule;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.PAMModule.Properties;

namespace Brisalin.IBOSS.PRD.Client.PAMModule
{
    /// <summary>
    /// F_PAM_0301(计件工资策略)
    /// </summary>
    public partial class F_PAM_0301 : DockPanelBase
    {

        #region 全局变量

        // 单体实例
        private static F_PAM_0301 _instance;

        /// <summary>
        /// Grid row index to reselect after the next search. Only the strategy edit button updates
        /// it, so it starts at the first row, and an add keeps whatever index was last stored.
        /// </summary>
        private int _selectedRow = 0;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PAM_0301()
        {
            InitializeComponent();

            // 设置控件初期值
            this.Text = Brisalin.IBOSS.PRD.Basics.BaseResources.FormTitles.F_PAM_0301;
            // Captions from the shared resources replace the designer texts, so the designer
            // strings only show at design time.
            this.btnSearch.Text = Brisalin.IBOSS.PRD.Basics.BaseResources.ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = Brisalin.IBOSS.PRD.Basics.BaseResources.ButtonText.BTN_CLEARCONDITION;
            this.tsbtnAdd.Text = Brisalin.IBOSS.PRD.Basics.BaseResources.ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = Brisalin.IBOSS.PRD.Basics.BaseResources.ButtonText.TSBTN_EDIT;
            this.tsbtnClose.Text = Brisalin.IBOSS.PRD.Basics.BaseResources.ButtonText.TSBTN_CLOSE;
            this.tsbtnAdaptive.Text = Brisalin.IBOSS.PRD.Basics.BaseResources.ButtonText.TSBTN_ADAPTIVE;
            this.gbxCondition.Text = "查询条件";
        }

        #endregion

        #region Public属性

        /// <summary>
        /// Lazily creates the form on first access. Because FormClosed sets _instance back to null,
        /// the next access after a close builds a new form instead of returning the closed one.
        /// </summary>
        public static F_PAM_0301 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PAM_0301();
                }

                return _instance;
            }
        }
        #endregion

        #region 画面事件

        /// <summary> 
        /// 界面初期化时的处理
        /// </summary> 
		private void F_PAM_0301_Load(object sender, EventArgs e)
		{
            // 设置为不自动生成列
            this.dgvJobsPayPlan.AutoGenerateColumns = false;
                    
                    // 取得工资方案
                    DataSet dtsPayPlan = (DataSet)this.DoAsync(delegate()
                    {
                        return PAMModuleProxy.Service.GetPayPlan();
                    });
                    // The combo is bound only when the service returns at least one pay plan.
                    // Otherwise it has no data source, and the clear button's -1 has no entry to
                    // select.
                    if (dtsPayPlan != null && dtsPayPlan.Tables[0].Rows.Count > 0)
                    {
                        // A blank row with ID -1 is put at index 0 so the combo opens with no plan
                        // chosen. Its empty display text is what the search checks to leave
                        // PayPlanID unset, and the clear button selects it by the value -1.
                        DataRow emptyDr = dtsPayPlan.Tables[0].NewRow();
                        emptyDr["PayPlanName"] = "";
                        emptyDr["PayPlanID"] = -1;
                        dtsPayPlan.Tables[0].Rows.InsertAt(emptyDr, 0);

                        this.cmbPayPlan.DataSource = dtsPayPlan.Tables[0];
                        this.cmbPayPlan.DisplayMember = "PayPlanName";
                        this.cmbPayPlan.ValueMember = "PayPlanID";
                    }
            // 设置编辑 按钮显示字数
            this.tsbtnEdit.Size = new System.Drawing.Size(60, 25);
		}

 		/// <summary>
        /// 查询(＆Q)
        /// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Copied before the service call so the row to reselect is fixed, even though the
				// grid is rebound below.
				int selectedRow = this._selectedRow;
                
				// 查询开始前，关闭查询和清空条件两个按钮，以免重复提交
				this.btnSearch.Enabled = false;
				this.btnClearCondition.Enabled = false;

				PieceworkEntity searchEntity =new PieceworkEntity();

                searchEntity.PayPlanName = this.txtName.Text.Trim();
                // With the blank entry chosen the text is empty and PayPlanID keeps the entity's
                // default. Choosing a plan sends its PayPlanID from the combo's value member.
                if (this.cmbPayPlan.Text != "")
                {
                searchEntity.PayPlanID = Convert.ToInt32(this.cmbPayPlan.SelectedValue);
                }

                // DoAsync comes from the base class; its result is cast to DataSet, and a null
                // result leaves the grid as it was.
                DataSet ds = (DataSet)this.DoAsync(delegate()
                {
                    return PAMModuleProxy.Service.GetPieceworkData(searchEntity);
                });

                // 查询结束，无论结果如何，都打开查询和清空条件两个按钮
				this.btnSearch.Enabled = true;
				this.btnClearCondition.Enabled = true;

                if (ds != null)
				{
					this.DataSource = ds;

					if ((this.DataSource != null) && (this.DataSource.Tables.Count > 0))
					{
						this.dgvJobsPayPlan.DataSource = this.DataSource.Tables[0];

                        if (!(this.DataSource.Tables[0].Rows.Count > 0))
                        {
                            MessageBox.Show(Brisalin.IBOSS.PRD.Basics.BaseResources.Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // 修改之后保持选中状态

                            if (selectedRow >= 0)
                            {
                                // Rows past the end fall back to the last row: with _selectedRow 5
                                // and three rows returned, row 2 is selected. Setting CurrentCell
                                // as well moves the grid's current row there, which the edit
                                // button reads.
                                if (selectedRow >= ds.Tables[0].Rows.Count)
                                {
                                    this.dgvJobsPayPlan.Rows[this.dgvJobsPayPlan.Rows.Count - 1].Selected = true;

                                    this.dgvJobsPayPlan.CurrentCell = this.dgvJobsPayPlan.Rows[this.dgvJobsPayPlan.Rows.Count - 1].Cells["PayPlanName"];
                                }
                                else
                                {
                                    this.dgvJobsPayPlan.Rows[selectedRow].Selected = true;

                                    this.dgvJobsPayPlan.CurrentCell = this.dgvJobsPayPlan.Rows[selectedRow].Cells["PayPlanName"];
                                }
                            }
                        }
					}
				}
			}
			catch (Exception ex)
			{
				// The catch also re-enables both buttons, because an exception from the service
				// call skips the re-enable above.
				this.btnSearch.Enabled = true;
				this.btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
			}
		}

        /// <summary>
        /// 清空条件(＆C)
        /// </summary>
		private void btnClearCondition_Click(object sender, EventArgs e)
		{
            // 清除条件
            this.txtName.Text = "";
            // Selects the blank entry added in Load, whose ID is -1, so the next search sends no
            // pay plan.
            this.cmbPayPlan.SelectedValue = -1;
		}

        /// <summary>
        /// 关闭(＆X)
        /// </summary>
		private void tsbtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, System.EventArgs e)
        {
            this.dgvJobsPayPlan.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }                  

		/// <summary>
        /// 画面关闭时的判断处理
        /// </summary>
		private void F_PAM_0301_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clearing the static reference lets Instance create a fresh form next time.
			_instance = null;
		}
        #endregion

        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode passes null in place of a record ID. The dialog is disposed right after
                // it closes, and a search runs only when it returned OK.
                F_PAM_0302 F_PAM_0302_Form = new F_PAM_0302(Basics.BaseResources.Constant.FormMode.Add,null);
                DialogResult result = F_PAM_0302_Form.ShowDialog();
                F_PAM_0302_Form.Dispose();
                if (result == DialogResult.OK)
                {
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 编辑工资方案
        /// </summary>
        private void tsbtnEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataGridViewRow currentRow = this.dgvJobsPayPlan.CurrentRow;

                if (currentRow != null)
                {
                    int payPlanID = Convert.ToInt32(currentRow.Cells["PayPlanID"].Value);
                    F_PAM_0103 F_PAM_0103_Form = new F_PAM_0103(Basics.BaseResources.Constant.FormMode.Edit, payPlanID);
                    DialogResult result = F_PAM_0103_Form.ShowDialog();
                    F_PAM_0103_Form.Dispose();
                    if (result == DialogResult.OK)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        ///编辑cell中的策略
        /// </summary>
        private void tsbtnEdit_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Without a current row the button does nothing.
                if (this.dgvJobsPayPlan.CurrentRow != null)
                {
                    // The strategy ID comes from the hidden PieceTacticsID column.
                    F_PAM_0302 f = new F_PAM_0302(Basics.BaseResources.Constant.FormMode.Edit, Convert.ToInt32(this.dgvJobsPayPlan.CurrentRow.Cells["PieceTacticsID"].Value));
                    // The row index is stored before the dialog opens, so the search triggered on
                    // OK reselects this row, or the last row if the list got shorter.
                    this._selectedRow = this.dgvJobsPayPlan.CurrentRow.Index;
                    if (f.ShowDialog().Equals(DialogResult.OK))
                    {
                        btnSearch_Click(sender, e);
                    }
                    // Disposed only after the refresh search has run, whatever the dialog result.
                    f.Dispose();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

    }
}
