/*
 * Edits which products are linked to a wages-type category. Categories show in a read-only left
 * grid, and the products linked to the selected category show in an editable right grid. dtAllData
 * holds every link row across all categories. Each category selection copies that category's rows
 * into the right grid, so edits there don't reach dtAllData through binding; the cell-change and
 * row-delete handlers mirror them into it instead. The load handler fills dtAllData and the
 * category grid according to the form mode, and saving sends all of dtAllData to the service in
 * one call. CellBeginEdit must run before CellValueChanged, since it records the code that
 * CellValueChanged passes to the product lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using static Brisalin.IBOSS.PRD.Basics.BaseResources.Constant;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.PAMModule
{
    /// <summary>
    /// 機 능 개 요  ：工价分类关联产品
    /// </summary>
    public class F_PAM_0203 : FormBase
    {
        #region 변수
        /// <summary>
        /// 화면 모드
        /// </summary>
        private FormMode _formType = FormMode.NONE;

        /// <summary>
        /// 工价分类ID
        /// </summary>
        private int? _entityId = null;

        private DataSet _dsProcedure = new DataSet();

        /// <summary>
        /// 产品名称循环标志
        /// </summary>
        private bool _ShowFlag = true;

        /// <summary>
        /// 产品编码值
        /// </summary>
        private string _GoodsCodeValue;

        #endregion

        #region　BusinessModule및　Global변수
        #endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public F_PAM_0203(FormMode formType, int entityId)
        {
            // InitializeComponent must run first, because the button captions set below belong to
            // controls it creates.
            InitializeComponent();
            _formType = formType;
            _entityId = entityId;
            // Only Add and Edit set a title; any other mode keeps the designer title.
            if (_formType == FormMode.Add)
            {
                this.Text = FormTitles.F_PAM_0203_ADD;
            }
            else if (_formType == FormMode.Edit)
            {
                this.Text = FormTitles.F_PAM_0203_EDIT;
            }
            // Replaces the designer button captions with shared resource texts.
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }
        /// <summary>
        /// Empty four-column table used as the add-mode store of links when the service returns no
        /// rows; columns added by name alone are typed as strings.
        /// </summary>
        System.Data.DataTable dt = null;
        /// <summary>
        /// Category selected in the left grid. Every new link row and every lookup in dtAllData
        /// uses it, and it stays null until the first selection is read.
        /// </summary>
        private int? _currentWagesTypeID = null;

        /// <summary>
        /// 保存所有的产品数据
        /// </summary>
        private DataTable dtAllData = null;

        /// <summary>
        /// 画面加载事件
        /// </summary>
        private void F_PAM_0203_Load(object sender, EventArgs e)
        {
            try
            {
                // With column generation off, the grids show only the columns defined in
                // InitializeComponent, whatever the services return.
                dgvPayPlan.AutoGenerateColumns = false;
                dgvGoods.AutoGenerateColumns = false;
                if (_formType == FormMode.Edit)
                {
                    // In edit mode the product links are loaded first and become the shared store
                    // of every link, then the category grid is bound to the single edited category,
                    // whose selection shows a filtered copy.
                    BindJobsData();
                    dtAllData = dgvGoods.DataSource as DataTable;
                    BindData();
                }
                else if (_formType == FormMode.Add)
                {
                    // The first table of this result, when it has rows, becomes the store of all
                    // links.
                    DataSet ds = DoAsync(() => PAMModuleProxy.Service.GetGoodsWagesType("", "")) as DataSet;
                    // BindData runs before dtAllData is assigned. Binding the category grid fires
                    // SelectionChanged, which at that moment only records _currentWagesTypeID,
                    // because the dtAllData check skips the filtering; it is run again below.
                    BindData();
                    // Tables[0] is read without checking the table count, so a non-null result
                    // must hold at least one table.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        dgvGoods.DataSource = ds.Tables[0];
                    }
                    else
                    {
                        dt = new DataTable();
                        dt.Columns.Add("GoodsID");
                        dt.Columns.Add("GoodsCode");
                        dt.Columns.Add("GoodsName");
                        dt.Columns.Add("WagesTypeID");
                        dgvGoods.DataSource = dt;
                    }
                    // In add mode, dtAllData is the table loaded above; the grid is then given the
                    // filtered copy of the selected category, as on every category switch.
                    dtAllData = dgvGoods.DataSource as DataTable;
                    dgvWagesType_SelectionChanged(sender, e);
                }
            }
            catch (Exception ee)
            {
                // Any failure during load goes to the shared handler and leaves the form open with
                // whatever was bound before the failure.
                ExceptionManager.HandleEventException(this.ToString(),
                                      MethodBase.GetCurrentMethod().Name,
                                      this.Text,
                                      ee);
            }
        }

        #region 操作员-取消按钮
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 操作员-关闭窗体
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void F_PAM_0203_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
        #endregion

        #region 操作员-产品编码值改变事件
        /// <summary>
        /// 产品编码值改变事件
        /// </summary>
        private void dgvGoods_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The handler does nothing unless the grid holds more than one row.
                if (dgvGoods.Rows.Count > 1)
                {
                    DataGridViewRow dr = dgvGoods.Rows[e.RowIndex];
                    DataGridViewColumn column = dgvGoods.Columns[e.ColumnIndex];
                    if ("GoodsCode".Equals(column.Name))
                    {
                       
                        // goodsid is read before the lookup call, so it holds the product the row
                        // was linked to before this edit; empty means the row had no product.
                        string goodsid = "";
                        if (dgvGoods.Rows[e.RowIndex].Cells["GoodsID"].Value != null)
                        {
                            goodsid = dgvGoods.Rows[e.RowIndex].Cells["GoodsID"].Value.ToString();
                        }
                        // The lookup gets the row, the column and the code recorded in
                        // CellBeginEdit and returns product rows; a null or empty result leaves
                        // dtAllData untouched.
                        DataTable dva = FormUtility.BindGoodsRowDataSource(this.dgvGoods, e.RowIndex, column.Name, this._GoodsCodeValue);
                        // ss walks down the grid from the edited row, one row for each product
                        // returned.
                        int ss = e.RowIndex;
                        if (dva != null && dva.Rows.Count > 0)
                        {
                            for (int j = 0; j < dva.Rows.Count; j++)
                            {
                                // Tags the grid row with the current category through
                                // WagesTypeID1, which is bound to the WagesTypeID field.
                                dgvGoods.Rows[ss].Cells["WagesTypeID1"].Value = this._currentWagesTypeID;
                                if (dtAllData != null && goodsid != "")                      //一个显示表格，一个保存所有的产品表格
                                {
                                    //dtAllData :保存所有的产品数据
                                    DataRow[] drss = dtAllData.Select(string.Format("WagesTypeID={0} and GoodsID={1}", _currentWagesTypeID, goodsid));
                                    // Removes the link the row had before the edit; category 5 and
                                    // old product 17 give the filter WagesTypeID=5 and GoodsID=17.
                                    // Delete removes an added row at once and marks a loaded row
                                    // Deleted, which keeps it out of later Select calls and
                                    // category views.
                                    if (drss.Length > 0)
                                    {
                                        drss[0].Delete();
                                    }
                                }
                                //判断当前操作行产品编码是否为空
                                if (goodsid == "")
                                {

                                    DataRow row = dtAllData.NewRow();
                                    row["GoodsID"] = dva.Rows[j]["GoodsID"];
                                    row["GoodsCode"] = dva.Rows[j]["GoodsCode"];
                                    row["GoodsName"] = dva.Rows[j]["GoodsName"];
                                    row["WagesTypeID"] = _currentWagesTypeID;
                                    dtAllData.Rows.Add(row);
                                    ss++;
                                }
                                else
                                {
                                    DataRow row = dtAllData.NewRow();
                                    row["GoodsID"] = dva.Rows[j]["GoodsID"];
                                    row["GoodsCode"] = dva.Rows[j]["GoodsCode"];
                                    row["GoodsName"] = dva.Rows[j]["GoodsName"];
                                    row["WagesTypeID"] = _currentWagesTypeID;
                                    dtAllData.Rows.Add(row);
                                    ss++;

                                }

                            }
                            // Reselects the edited row after the rows below it may have been
                            // updated.
                            dgvGoods.Rows[e.RowIndex].Selected = true;
                        }
                        dgvGoods.IsSetInputColumnsColor = true;
                    }
                }
            }
            catch (Exception ee)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                                      MethodBase.GetCurrentMethod().Name,
                                      this.Text,
                                      ee);
            }
        }
        #endregion

        #region 操作员-产品编码输入键触发
        /// <summary>
        /// 产品编码输入键触发
        /// </summary>
        private void dgvGoods_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvGoods.Rows.Count > 1)
                {
                    // _ShowFlag is cleared while the code is captured and set back before leaving,
                    // in the catch too, so it is true whenever this handler returns.
                    if (this._ShowFlag == true)
                    {
                        DataGridViewColumn column = dgvGoods.Columns[e.ColumnIndex];
                        if ("GoodsCode".Equals(column.Name))
                        {
                            this._ShowFlag = false;
                            // This is the code before the user's edit, later passed to the lookup
                            // in CellValueChanged; appending an empty string turns a null cell
                            // into an empty string.
                            this._GoodsCodeValue = dgvGoods.Rows[e.RowIndex].Cells[column.Name].Value + "";
                        }
                        this._ShowFlag = true;
                    }
                }
            }
            catch (Exception ee)
            {
                this._ShowFlag = true;
                ExceptionManager.HandleEventException(this.ToString(),
                                      MethodBase.GetCurrentMethod().Name,
                                      this.Text,
                                      ee);
            }
        }
        #endregion

        #region　操作员-工价分类(选择事件)
        #region 操作员-工价分类(选择事件)
        /// <summary>
        /// 操作员-工价分类(选择事件)
        /// </summary>
        private void dgvWagesType_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentCell is null while the category grid is empty or unbound, and then the
                // product grid is left as it is.
                if (dgvPayPlan.CurrentCell != null)
                {
                    // A null category cell converts to 0.
                    _currentWagesTypeID = Convert.ToInt32(dgvPayPlan.Rows[dgvPayPlan.CurrentCell.RowIndex].Cells["WagesTypeID"].Value);

                    DataTable dataTable = dtAllData;      //所有数据
                    if (dataTable != null)
                    {
                        // The filter is set on dtAllData's DefaultView and stays after this call;
                        // category 5 gives WagesTypeID=5. Rows marked Deleted are not in the view,
                        // so removed links vanish from the display.
                        DataView view = this.dtAllData.DefaultView;
                        view.RowFilter = "WagesTypeID="+_currentWagesTypeID;
                        // ToTable copies the visible rows into a new table, so edits in the
                        // product grid don't reach dtAllData through binding; the edit and delete
                        // handlers copy them across.
                        dgvGoods.DataSource = dataTable.DefaultView.ToTable();
                    }

                }
            }
            catch (Exception ee)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                                      MethodBase.GetCurrentMethod().Name,
                                      this.Text,
                                      ee);
            }
        }
        #endregion
        #endregion

        #region 操作员-保存按钮事件
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                DataTable dataTable = dtAllData;
                // Nothing is sent when load built no store of links.
                if (dataTable == null)
                {
                    return;
                }
                // dataTable is the same object as dtAllData, so the rename changes the shared
                // table itself.
                dataTable.TableName = "Table1";
                // The first argument is true when _entityId is nonzero and false for 0 or null.
                // The whole table goes to the service, including rows of other categories and rows
                // marked Deleted.
                int reVal = (int)DoAsync(() => PAMModuleProxy.Service.SaveGoodsWagesTypeData(Convert.ToBoolean(_entityId), dataTable));
                // Zero or more counts as success, and setting DialogResult to OK closes the form
                // when it is shown as a dialog. -3 gives a duplicate-code warning, and any other
                // negative result shows nothing.
                if (reVal >= 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                }
                else if (reVal == -3)
                {
                    MessageBox.Show("产品编码不能重复", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ee)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                                    MethodBase.GetCurrentMethod().Name,
                                    this.Text,
                                    ee);
            }
        }
        #endregion

        #region 绑定工价分类
        /// <summary>
        /// 绑定工价分类
        /// </summary>
        private void BindData()
        {
            try
            {
                // All categories are loaded, then narrowed by mode.
                DataSet dsWagsType = DoAsync(() => PAMModuleProxy.Service.GetAllWagesType()) as DataSet;
                if (dsWagsType != null && dsWagsType.Tables[0].Rows.Count > 0)
                {
                    if (_formType == FormMode.Edit)
                    {
                        // Edit mode shows only the edited category; with no match the category
                        // grid stays unbound, no filtering runs, and the product grid keeps
                        // showing dtAllData itself.
                        DataRow[] drRow = dsWagsType.Tables[0].Select("WagesTypeID=" + _entityId);
                        if (drRow.Length > 0)
                        {
                            dgvPayPlan.DataSource = drRow.CopyToDataTable();
                        }
                    }
                    else
                    {
                        // Add mode keeps only rows whose valueflag is 1, copied into a new table.
                        DataView dv = dsWagsType.Tables[0].DefaultView;
                        dv.RowFilter = "valueflag=1";
                        dgvPayPlan.DataSource = dv.ToTable();
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown so the load handler's catch reports it.
                throw ex;
            }
        }
        #endregion

        #region 绑定工价详细信息，由工价分类ID查询
        /// <summary>
        /// 绑定工价详细信息，由工价分类ID查询
        /// </summary>
        private void BindJobsData()
        {
            try
            {
                // Convert.ToInt32 turns a null _entityId into 0. The first table of the result is
                // bound to the product grid, and the load handler then takes it as dtAllData.
                DataSet dsJobPay = DoAsync(() => PAMModuleProxy.Service.GetJobsPayPlanInfo(Convert.ToInt32(_entityId))) as DataSet;
                // A null result leaves the product grid unbound, so dtAllData stays null and
                // saving does nothing.
                if (dsJobPay != null)
                {
                    dgvGoods.DataSource = dsJobPay.Tables[0];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 操作员-删除产品对应的品号记录
        /// <summary>
        /// 操作员-删除产品对应的品号记录
        /// </summary>
        private void dgvGoods_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // The grid removes the row from its own copy after this handler; only the matching
                // link in dtAllData is deleted here.
                if (e.Row.Index != -1)
                {
                    // No link is removed when the grid has no current cell.
                    if (dgvGoods.CurrentCell != null)
                    {
                        // A row without a product ID (an unknown code) has no link to delete.
                        string goodsID = dgvGoods.Rows[e.Row.Index].Cells["GoodsID"].Value + "";
                        DataRow[] drr = goodsID == "" ? new DataRow[0] : dtAllData.Select(string.Format("WagesTypeID={0} and GoodsID={1}", _currentWagesTypeID,goodsID));
                        if (drr.Length>0)
                        {
                            // Only the first match is deleted; category 5 and product 17 give the
                            // filter WagesTypeID=5 and GoodsID=17.
                            drr[0].Delete();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 画面设计

        private IContainer components = null;

        private SplitContainer splitContainer1;
        /// <summary>
        /// Left grid of categories: read-only, one full-row selection at a time, and its
        /// SelectionChanged drives the product filter.
        /// </summary>
        private C_DataGridView dgvPayPlan;
        private C_DataGridView dgvGoods;
        private C_Button btnCancel;
        private C_Button btnSave;
        /// <summary>
        /// Hidden category ID column; SelectionChanged reads the selected category from it by this
        /// name.
        /// </summary>
        private DataGridViewTextBoxColumn WagesTypeID;
        private DataGridViewTextBoxColumn WagesTypeName;
        private DataGridViewTextBoxColumn GoodsID;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn GoodsName;
        /// <summary>
        /// Hidden product-grid column bound to the same WagesTypeID field as the category grid's
        /// column; CellValueChanged writes the current category into it by this name.
        /// </summary>
        private DataGridViewTextBoxColumn WagesTypeID1;

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PAM_0203));
            this.splitContainer1 = new SplitContainer();
            this.dgvPayPlan = new C_DataGridView();
            this.WagesTypeID = new DataGridViewTextBoxColumn();
            this.WagesTypeName = new DataGridViewTextBoxColumn();
            this.dgvGoods = new C_DataGridView();
            this.GoodsID = new DataGridViewTextBoxColumn();
            this.GoodsCode = new DataGridViewTextBoxColumn();
            this.GoodsName = new DataGridViewTextBoxColumn();
            this.WagesTypeID1 = new DataGridViewTextBoxColumn();
            this.btnCancel = new C_Button();
            this.btnSave = new C_Button();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.dgvPayPlan)).BeginInit();
            ((ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(12, 12);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgvPayPlan);
            this.splitContainer1.Panel2.Controls.Add(this.dgvGoods);
            this.splitContainer1.Size = new Size(649, 355);
            this.splitContainer1.SplitterDistance = 323;
            this.splitContainer1.TabIndex = 48;
            // 
            // dgvPayPlan
            // 
            this.dgvPayPlan.AllowUserToAddRows = false;
            this.dgvPayPlan.AllowUserToDeleteRows = false;
            this.dgvPayPlan.AllowUserToModifyRows = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(235, 235, 235);
            this.dgvPayPlan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPayPlan.CellBackColorNochanged = Color.FromArgb(255, 255, 255);
            this.dgvPayPlan.CellBackColorReadOnly = SystemColors.Control;
            this.dgvPayPlan.CellHeight = 23;
            this.dgvPayPlan.ChildNodeColumnName = null;
            this.dgvPayPlan.ChildNodeColumnText = null;
            this.dgvPayPlan.ColumnDeep = 1;
            this.dgvPayPlan.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(48, 58, 70);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvPayPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPayPlan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPayPlan.Columns.AddRange(new DataGridViewColumn[] {
            this.WagesTypeID,
            this.WagesTypeName});
            this.dgvPayPlan.ColumnTreeView = null;
            this.dgvPayPlan.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvPayPlan.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPayPlan.Dock = DockStyle.Fill;
            this.dgvPayPlan.DynamicColumnName = "";
            this.dgvPayPlan.EnableHeadersVisualStyles = false;
            this.dgvPayPlan.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvPayPlan.HorizontalMergeColumn = null;
            this.dgvPayPlan.IsAutoCountSum = true;
            this.dgvPayPlan.IsAutoResizeColumns = false;
            this.dgvPayPlan.IsClickF12 = false;
            this.dgvPayPlan.IsOpenMergeCellFlag = false;
            this.dgvPayPlan.IsSubTotalFlag = false;
            this.dgvPayPlan.IsTopDeep = false;
            this.dgvPayPlan.Location = new Point(0, 0);
            this.dgvPayPlan.MergeColumnNames = null;
            this.dgvPayPlan.MergeDetailColumnNames = null;
            this.dgvPayPlan.MergeDetailOnlyColumn = null;
            this.dgvPayPlan.MergeOnlyColumn = null;
            this.dgvPayPlan.MultiSelect = false;
            this.dgvPayPlan.Name = "dgvPayPlan";
            this.dgvPayPlan.ReadOnly = true;
            this.dgvPayPlan.RefreshAtHscroll = false;
            this.dgvPayPlan.RowHeadersWidth = 50;
            this.dgvPayPlan.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(159, 39, 39);
            this.dgvPayPlan.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPayPlan.RowTemplate.Height = 21;
            this.dgvPayPlan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayPlan.Size = new Size(323, 355);
            this.dgvPayPlan.SortOrderColumnName = null;
            this.dgvPayPlan.TabIndex = 0;
            this.dgvPayPlan.Tag = true;
            this.dgvPayPlan.TotalSumColumns = null;
            this.dgvPayPlan.ViewRowFilter = "";
            this.dgvPayPlan.VirtualMode = true;
            this.dgvPayPlan.SelectionChanged += new EventHandler(this.dgvWagesType_SelectionChanged);
            // 
            // WagesTypeID
            // 
            this.WagesTypeID.DataPropertyName = "WagesTypeID";
            this.WagesTypeID.HeaderText = "工价分类ID";
            this.WagesTypeID.Name = "WagesTypeID";
            this.WagesTypeID.ReadOnly = true;
            this.WagesTypeID.Visible = false;
            // 
            // WagesTypeName
            // 
            this.WagesTypeName.DataPropertyName = "WagesTypeName";
            this.WagesTypeName.HeaderText = "工价分类名称";
            this.WagesTypeName.Name = "WagesTypeName";
            this.WagesTypeName.ReadOnly = true;
            // 
            // dgvGoods
            // 
            this.dgvGoods.AllowUserToModifyRows = true;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(235, 235, 235);
            this.dgvGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGoods.CellBackColorNochanged = Color.FromArgb(255, 255, 255);
            this.dgvGoods.CellBackColorReadOnly = SystemColors.Control;
            this.dgvGoods.CellHeight = 23;
            this.dgvGoods.ChildNodeColumnName = null;
            this.dgvGoods.ChildNodeColumnText = null;
            this.dgvGoods.ColumnDeep = 1;
            this.dgvGoods.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(48, 58, 70);
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = Color.White;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGoods.Columns.AddRange(new DataGridViewColumn[] {
            this.GoodsID,
            this.GoodsCode,
            this.GoodsName,
            this.WagesTypeID1});
            this.dgvGoods.ColumnTreeView = null;
            this.dgvGoods.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvGoods.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGoods.Dock = DockStyle.Fill;
            this.dgvGoods.DynamicColumnName = "";
            this.dgvGoods.EnableHeadersVisualStyles = false;
            this.dgvGoods.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvGoods.HorizontalMergeColumn = null;
            this.dgvGoods.IsAutoCountSum = true;
            this.dgvGoods.IsAutoResizeColumns = false;
            this.dgvGoods.IsClickF12 = false;
            this.dgvGoods.IsOpenMergeCellFlag = false;
            this.dgvGoods.IsSubTotalFlag = false;
            this.dgvGoods.IsTopDeep = false;
            this.dgvGoods.Location = new Point(0, 0);
            this.dgvGoods.MergeColumnNames = null;
            this.dgvGoods.MergeDetailColumnNames = null;
            this.dgvGoods.MergeDetailOnlyColumn = null;
            this.dgvGoods.MergeOnlyColumn = null;
            this.dgvGoods.MultiSelect = false;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RefreshAtHscroll = false;
            this.dgvGoods.RowHeadersWidth = 50;
            this.dgvGoods.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(159, 39, 39);
            this.dgvGoods.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvGoods.RowTemplate.Height = 21;
            this.dgvGoods.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoods.Size = new Size(322, 355);
            this.dgvGoods.SortOrderColumnName = null;
            this.dgvGoods.TabIndex = 41;
            this.dgvGoods.Tag = true;
            this.dgvGoods.TotalSumColumns = null;
            this.dgvGoods.ViewRowFilter = "";
            this.dgvGoods.VirtualMode = true;
            this.dgvGoods.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgvGoods_CellBeginEdit);
            this.dgvGoods.CellValueChanged += new DataGridViewCellEventHandler(this.dgvGoods_CellValueChanged);
            this.dgvGoods.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgvGoods_UserDeletingRow);
            // 
            // GoodsID
            // 
            this.GoodsID.DataPropertyName = "GoodsID";
            this.GoodsID.HeaderText = "产品ID";
            this.GoodsID.Name = "GoodsID";
            this.GoodsID.ReadOnly = true;
            this.GoodsID.Visible = false;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            // 
            // WagesTypeID1
            // 
            this.WagesTypeID1.DataPropertyName = "WagesTypeID";
            this.WagesTypeID1.HeaderText = "WagesTypeID";
            this.WagesTypeID1.Name = "WagesTypeID1";
            this.WagesTypeID1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackgroundImage = ((Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(574, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(86, 30);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = ((Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(482, 372);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(86, 30);
            this.btnSave.TabIndex = 49;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click_1);
            // 
            // F_PAM_0203
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(673, 428);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PAM_0203";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "新建、编辑产品工价分类";
            this.Load += new EventHandler(this.F_PAM_0203_Load);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPayPlan)).EndInit();
            ((ISupportInitialize)(this.dgvGoods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
