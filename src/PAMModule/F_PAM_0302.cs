/*
 * Edits one piecework wage tactic: header fields, an upper grid of wage rows (one per wage type)
 * and a lower grid of quality bands for the selected wage row. Wage rows live in DtLeftDataSource,
 * which is bound directly to the upper grid, and each row carries a RowIndexFlag equal to its
 * position when loaded. The bands of all wage rows live in DtRightDataSource, tagged with the same
 * flag, while the lower grid is bound to a copy of that table, normally filtered to one flag.
 * Before switching rows or saving, dgvWages_SelectionChanged and btnSave_Click_1 merge the copy
 * back: they delete the stored bands of that flag and re-add the non-blank shown ones. Changing a
 * standard wage recomputes that row's two subsidies and reprices its bands as standard wage plus
 * difference, while band starts are multiplied by 100 on load and divided by 100 on save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using static Brisalin.IBOSS.PRD.Basics.BaseResources.Constant;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.Controls.SearchTextBox;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.WCF.DataModels.PAMModule;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.PAMModule
{
    public partial class F_PAM_0302 : FormBase
    {
        /// <summary>
        /// 画面类型
        /// </summary>
        private FormMode _formType;

        /// <summary>
        /// 实体主键
        /// </summary>
        private int? _entityId;

        private string _GoodsCodeValue;      //货品编号GoodsCode(关联供应商、扣罚合同货品类型基础信息)

        private DataSet _dsProcedure = new DataSet();
        private bool _ShowFlag = true;
        private DataTable dt = null;

        /// <summary>
        /// 当前工价分类ID
        /// </summary>
        private int? _currentWagesTypeID = null;

        private DataTable dtAllDataLeft = null;
        private DataTable dtAllDataRight = null;

        /// <summary>
        /// Backing fields for the two properties below; they stay null until the first read of a
        /// property builds its table, so code should go through the properties rather than these
        /// fields.
        /// </summary>
        private DataTable _dtLeftDataSource = null;
        private DataTable _dtRightDataSource = null;

        private int _selectedrow = -1;

        /// <summary>
        /// 当前行索引标识
        /// </summary>
        private int _currentRowIndexFlag = 0;

        /// <summary>
        /// 当前标准工价
        /// </summary>
        private decimal _currentStandardWages;

        /// <summary>
        /// 计件工资策略ID
        /// </summary>
        private int? _PieceTacticsID = null;
                                          
        /// <summary>
        /// 工价数据
        /// </summary>
        public DataTable DtLeftDataSource
        {
            // Builds the wage-row table with its schema on the first read and returns that same
            // instance on every later read, so Load, BindData, the upper grid and Save all share
            // one table.
            get
            {
                if (_dtLeftDataSource == null)
                {
                    _dtLeftDataSource = new DataTable();
                    // WagesTypeID is typed decimal although IDs are whole numbers; Load writes the
                    // ID as text and the DataTable converts it, and Save turns it back with
                    // Convert.ToInt32.
                    _dtLeftDataSource.Columns.Add("WagesTypeID", typeof(decimal));
                    _dtLeftDataSource.Columns.Add("StandardWages", typeof(decimal));
                    _dtLeftDataSource.Columns.Add("DamageSubsidyRate", typeof(decimal));
                    _dtLeftDataSource.Columns.Add("DamageSubsidy", typeof(decimal));
                    _dtLeftDataSource.Columns.Add("RSuperiorCoefficient", typeof(decimal));
                    _dtLeftDataSource.Columns.Add("RQualifiedCoefficient", typeof(decimal));
                    _dtLeftDataSource.Columns.Add("RepairSubsidyRate", typeof(decimal));
                    _dtLeftDataSource.Columns.Add("RepairSubsidy", typeof(decimal));
                    // No type is given, so this column holds strings: flag 3 is stored as "3",
                    // which is why callers compare it through ToString and splice it into filter
                    // text such as RowIndexFlag=3.
                    _dtLeftDataSource.Columns.Add("RowIndexFlag");
                    
                    return _dtLeftDataSource;
                }
                else
                {
                    return _dtLeftDataSource;
                }
               
            }
            // Replaces the shared table; nothing here rebinds the upper grid, so a caller that
            // swaps the table must also reassign dgvWages.DataSource.
            set
            {
                _dtLeftDataSource = value;
            }
        }

        /// <summary>
        /// 质量工价
        /// </summary>
        public DataTable DtRightDataSource
        {
            // Master band table for every wage row at once; the lower grid is bound to copies of
            // it, so bands edited in the grid reach this table only through the merge-back in
            // SelectionChanged and Save, or through the repricing in dgvWages_CellValidated.
            get
            {
                if (_dtRightDataSource == null)
                {
                    _dtRightDataSource = new DataTable();
                    _dtRightDataSource.Columns.Add("QualityRate", typeof(decimal));
                    _dtRightDataSource.Columns.Add("Balance", typeof(decimal));
                    _dtRightDataSource.Columns.Add("QualityWages", typeof(decimal));
                    // Unlike the upper table, this flag is typed int, so filters like
                    // RowIndexFlag=2 compare numerically and the lower grid's hidden RowIndexFlag1
                    // column carries ints.
                    _dtRightDataSource.Columns.Add("RowIndexFlag", typeof(int));
                    return _dtRightDataSource;
                }
                else
                {
                    return _dtRightDataSource;
                }



            }
            // Swaps the master table; a copy already shown in the lower grid still comes from the
            // old one until the next rebinding.
            set
            {
                _dtRightDataSource = value;
            }
        }

        #region Constructor

        /// <summary>
        /// 初始化模块信息窗体类
        /// </summary>
        /// <param name="formType">当前窗体显示类型</param>
        public F_PAM_0302(FormMode formType, int? entityId)
        {
            // Controls are built first, so the title and button captions set below overwrite the
            // literal texts assigned in InitializeComponent.
            InitializeComponent();
            this._formType = formType;
            _entityId = entityId;

            // The same key feeds both fields; _PieceTacticsID is the one BindData loads by and
            // Save sends as the tactic ID, passed on unchanged, null included.
            _PieceTacticsID = entityId;

            // Only Add and Edit change the title; any other mode keeps the caption set in
            // InitializeComponent.
            if (this._formType == FormMode.Add)
            {
                this.Text = FormTitles.F_PAM_0302_ADD;
            }
            else if (this._formType == FormMode.Edit)
            {
                this.Text = FormTitles.F_PAM_0302_EDIT;
            }
            // Captions come from shared resource strings rather than the literals in
            // InitializeComponent.
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// 初始化
        /// </summary>
        private void F_PAM_0302_Load(object sender, EventArgs e)
        {
            try
            {
                // With auto-generation off, each grid shows only the columns declared in
                // InitializeComponent, matched by DataPropertyName, so extra columns in the bound
                // tables stay hidden.
                this.dgvWages.AutoGenerateColumns = false;
                this.dgvQualityWages.AutoGenerateColumns = false;

                //计件类型绑定
                BindPieceType();

                //工资方案绑定
                DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(() => { return PAMModuleProxy.Service.GetPayPlan(); }));
                // A blank entry with PayPlanID -1 is inserted first so that no plan can be chosen;
                // Save leaves PayPlanID unset when it sees -1. If the service returns no plans,
                // the combo stays unbound.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    dr["PayPlanName"] = "";
                    dr["PayPlanID"] = -1;
                    ds.Tables[0].Rows.InsertAt(dr, 0);
                    this.cmbPayPlan.DataSource = ds.Tables[0];
                    this.cmbPayPlan.DisplayMember = "PayPlanName";
                    this.cmbPayPlan.ValueMember = "PayPlanID";
                }

                // Both modes bind the wage-type lookup column the same way and differ only in
                // where the wage rows come from.
                if (_formType == FormMode.Edit)
                {
                    //工价分类绑定
                    DataSet dts = (DataSet)this.DoAsync(new BaseAsyncMethod(() => { return PAMModuleProxy.Service.GetAllWagesType(); }));
                    if (dts != null && dts.Tables[0].Rows.Count > 0)
                    {
                        DataView dv = dts.Tables[0].DefaultView;
                        // Only wage types with valueflag=1 are offered, and in add mode only these
                        // get a wage row.
                        dv.RowFilter = "valueflag=1";
                        DataTable dt = dv.ToTable();
                        WagesTypeID.DataSource = dt;
                        WagesTypeID.DisplayMember = "WagesTypeName";
                        WagesTypeID.ValueMember = "WagesTypeID";
                    }

                    // BindData fills both tables and binds both grids; anything it throws is
                    // caught by the handler below.
                    BindData();
                }
                else if (_formType == FormMode.Add)
                {
                    //工价分类绑定
                    DataSet dtss = (DataSet)this.DoAsync(new BaseAsyncMethod(() => { return PAMModuleProxy.Service.GetAllWagesType(); }));
                    if (dtss != null && dtss.Tables[0].Rows.Count > 0)
                    {
                        DataView dv = dtss.Tables[0].DefaultView;
                        dv.RowFilter = "valueflag=1";
                        DataTable dt = dv.ToTable();
                        WagesTypeID.DataSource = dt;
                        WagesTypeID.DisplayMember = "WagesTypeName";
                        WagesTypeID.ValueMember = "WagesTypeID";

                        #region 对左右DataGridView以及需要保存的表结构进行数据绑定
                        // ToTable does not return null, so this simply walks the filtered wage
                        // types: three active types give three rows flagged 0, 1 and 2.
                        if (dt != null)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                #region 加载左DataGridView
                                // Each new wage row starts with a standard wage and subsidies of 0
                                // and with rates and coefficients of 1, the same defaults Save
                                // applies to blank cells.
                                DataRow dr = this.DtLeftDataSource.NewRow();
                                dr["WagesTypeID"] = dt.Rows[i]["WagesTypeID"].ToString();
                                dr["StandardWages"] = 0;
                                dr["DamageSubsidyRate"] = 1;
                                dr["DamageSubsidy"] = 0;
                                dr["RSuperiorCoefficient"] = 1;
                                dr["RQualifiedCoefficient"] = 1;
                                dr["RepairSubsidyRate"] = 1;
                                dr["RepairSubsidy"] = 0;
                                dr["RowIndexFlag"] = i;
                                this.DtLeftDataSource.Rows.Add(dr);
                                #endregion
                            }
                        }
                        #endregion
                        #region 加载左右DataGridView
                        // The upper grid is bound to the shared table itself, so its edits land in
                        // DtLeftDataSource and Save reads them back through dgvWages.DataSource.
                        this.dgvWages.DataSource = this.DtLeftDataSource;
                        // The lower grid gets an empty copy, so the merge-back never deletes the
                        // rows it is reading.
                        this.dgvQualityWages.DataSource = this.DtRightDataSource.Copy();
                        #endregion
                    }

                }


            }
            catch (Exception ex)
            {
                // A failure while loading is reported through the shared handler, and the form
                // still opens, possibly with lookups or grids left unbound.
                ExceptionManager.HandleEventException(this.ToString(),
                    MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

       
       

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        private void F_PAM_0302_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// dgvGoods_CellValueChanged 
        /// </summary>
        private void dgvGoods_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!(dgvQualityWages.Rows.Count > 1))
                {
                    return;
                }

                DataGridViewRow dr = dgvQualityWages.Rows[e.RowIndex];
                DataGridViewColumn dc = this.dgvQualityWages.Columns[e.ColumnIndex];
                if ("GoodsCode".Equals(dc.Name))
                {
       
                    string GoodsID = "";
                    if (dgvQualityWages.Rows[e.RowIndex].Cells["GoodsID"].Value != null)
                    {
                        GoodsID = dgvQualityWages.Rows[e.RowIndex].Cells["GoodsID"].Value.ToString();
                    }
                    DataTable dt = FormUtility.BindGoodsRowDataSource(dgvQualityWages, e.RowIndex, dc.Name, _GoodsCodeValue);                    
                    int j = e.RowIndex;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int k = 0; k < dt.Rows.Count; k++)
                        {

                            //行新增，且只新增了货号时，新增对应的默认货品类型信息（同步新增）
                            dgvQualityWages.Rows[j].Cells["WagesTypeID1"].Value = this._currentWagesTypeID;
                            if (dtAllDataRight != null && GoodsID != "")
                            {
                                DataRow[] drgoods = dtAllDataRight.Select(string.Format("WagesTypeID={0} and GoodsID={1}", this._currentWagesTypeID, GoodsID));  //确保新增货品类型不重复
                                if (drgoods.Length > 0)
                                {
                                    drgoods[0].Delete();
                                }
                            }
                                
                          
                            if (GoodsID == "")
                            {
                                DataRow drGoods = dtAllDataRight.NewRow();
                                drGoods["GoodsID"] = dt.Rows[k]["GoodsID"];
                                drGoods["GoodsCode"] = dt.Rows[k]["GoodsCode"];
                                drGoods["GoodsName"] = dt.Rows[k]["GoodsName"];                               
                                drGoods["WagesTypeID"] = this._currentWagesTypeID;
 
                                dtAllDataRight.Rows.Add(drGoods);
                                j++;
                            }
                            else
                            {
                                DataRow drGoods = dtAllDataRight.NewRow();
                                drGoods["GoodsID"] = dt.Rows[k]["GoodsID"];
                                drGoods["GoodsCode"] = dt.Rows[k]["GoodsCode"];
                                drGoods["GoodsName"] = dt.Rows[k]["GoodsName"];                                
                                drGoods["WagesTypeID"] = this._currentWagesTypeID;

                                dtAllDataRight.Rows.Add(drGoods);
                                j++;
                            }


                        }

                        dgvQualityWages.Rows[e.RowIndex].Selected = true;  //选中带出的货号第一行数据
                    }

                    this.dgvQualityWages.IsSetInputColumnsColor = true;
                }            


            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                    MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// dgvGoods_CellBeginEdit
        /// </summary>
        private void dgvGoods_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }       

        /// <summary>
        /// dgvWages_SelectionChanged
        /// </summary>
        private void dgvWages_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every selection move in the upper grid; with no current cell, nothing is
                // merged or rebound.
                if (this.dgvWages.CurrentCell != null)
                {
                    // When every band shown was deleted, the merge-back below is skipped, so the
                    // stored bands of the wage row shown are deleted here.
                    DataTable DtShown = this.dgvQualityWages.DataSource as DataTable;
                    if (DtShown != null && DtShown.Rows.Count == 0)
                    {
                        DeleteStoredBandsShown();
                    }
                    // A wage row with a flag shows its own bands; the else branch, for a row whose
                    // flag is empty, still merges the shown copy back but then shows an empty band
                    // list.
                    if (dgvWages.Rows[this.dgvWages.CurrentCell.RowIndex].Cells["RowIndexFlag"].Value.ToString() != string.Empty)
                    {
                        // The selected row's flag is recorded here; the filter below uses it, and
                        // dgvQualityWages_CellValidated stamps it on bands the user types.
                        _currentRowIndexFlag = Convert.ToInt32(dgvWages.Rows[this.dgvWages.CurrentCell.RowIndex].Cells["RowIndexFlag"].Value);

                        //标准工价
                        if (dgvWages.Rows[this.dgvWages.CurrentCell.RowIndex].Cells["RowIndexFlag"].Value.ToString() != "")
                        {
                            // Keeps _currentStandardWages in step with the selected row, so a
                            // difference typed in the lower grid is priced against this row's
                            // standard wage; a blank cell leaves the previous value in place.
                            if (dgvWages.Rows[this.dgvWages.CurrentCell.RowIndex].Cells["StandardWages"].Value.ToString() != "")
                            _currentStandardWages = Convert.ToDecimal(dgvWages.Rows[this.dgvWages.CurrentCell.RowIndex].Cells["StandardWages"].Value);
                        }
                       

                        // This is a reference to the master table, not a copy, so the merge-back
                        // below changes the same table that the rebinding then filters.
                        DataTable DtBindRight = this.DtRightDataSource;  //最大的Table


                        //右边绑定数据
                        DataTable DtCurrent = this.dgvQualityWages.DataSource as DataTable;  //当前的右边Table
                      
                        // Merge-back of the bands just shown: the stored bands with their flag are
                        // deleted and the shown ones re-added, so edits, additions and removals in
                        // the copy all reach the master.
                        if (DtCurrent != null && DtCurrent.Rows.Count > 0)
                        {
                            //总质量工价赋给最大表
                            DataRow[] drr = DtRightDataSource.Select("RowIndexFlag=" + (DtCurrent.Rows[0]["RowIndexFlag"].ToString() == "" ? _currentRowIndexFlag : Convert.ToInt32(DtCurrent.Rows[0]["RowIndexFlag"].ToString())));
                            // Delete marks loaded rows as Deleted and removes rows still in the
                            // Added state at once; Select skips Deleted rows, so later filters do
                            // not see them.
                            foreach (DataRow d in drr)
                            {
                                d.Delete();
                            }
                       
                            // A line where both the start and the difference are blank is dropped,
                            // so an empty band line is not stored; a line with only a difference
                            // is kept with a null start.
                            for (int i = 0; i < DtCurrent.Rows.Count; i++)
                            {
                                if (DtCurrent.Rows[i]["QualityRate"].ToString() != "" || DtCurrent.Rows[i]["Balance"].ToString() != "")
                                {
                                    DataRow dr = DtRightDataSource.NewRow();

                                    dr["QualityRate"] = DtCurrent.Rows[i]["QualityRate"];
                                    dr["Balance"] = DtCurrent.Rows[i]["Balance"];
                                    dr["QualityWages"] = DtCurrent.Rows[i]["QualityWages"];
                                    // A band without its own flag takes the first shown row's
                                    // flag, so all bands of one copy are filed under one wage row.
                                    dr["RowIndexFlag"] = DtCurrent.Rows[i]["RowIndexFlag"].ToString() == "" ? Convert.ToInt32(DtCurrent.Rows[0]["RowIndexFlag"]) : Convert.ToInt32(DtCurrent.Rows[i]["RowIndexFlag"].ToString());
                                    DtRightDataSource.Rows.Add(dr);
                                }
                            }
       
                        }

                        //绑定DataGrid

                        //如果当前工价对应的质量工价为空，则原来的质量工价还是在右边
                        if (DtBindRight != null)
                        {
                            // The filter stays set on the master's default view after the copy is
                            // made; DeleteStoredBandsShown relies on it to know which wage row the
                            // lower grid shows.
                            DataView dvd = DtBindRight.DefaultView;

                            //以前行索引为RowIndexFlag的表
                            dvd.RowFilter = "RowIndexFlag=" + _currentRowIndexFlag;
                            // ToTable gives the grid a detached copy, so edits there do not touch
                            // DtRightDataSource until the next merge-back. For example, selecting
                            // the third wage row binds its stored bands, those with flag 2.
                            dgvQualityWages.DataSource = dvd.ToTable();
                        }
                    }
                    else
                    {
                        // Path for a wage row with an empty flag: the copy that was shown is still
                        // merged back, but no stored bands belong to the new row.
                        DataTable DtBindRight = this.DtRightDataSource;

                        //右边绑定数据
                        DataTable DtCurrent = this.dgvQualityWages.DataSource as DataTable;  //当前的右边Table
                       

                        // The merge-back here is the same as in the branch above.
                        if (DtCurrent != null && DtCurrent.Rows.Count > 0)
                        {

                            //总质量工价赋给最大表
                            DataRow[] drr = DtRightDataSource.Select("RowIndexFlag=" + (DtCurrent.Rows[0]["RowIndexFlag"].ToString() == "" ? _currentRowIndexFlag : Convert.ToInt32(DtCurrent.Rows[0]["RowIndexFlag"].ToString())));
                            foreach (DataRow d in drr)
                            {
                                d.Delete();
                            }
                        
                            for (int i = 0; i < DtCurrent.Rows.Count; i++)
                            {
                                if (DtCurrent.Rows[i]["QualityRate"].ToString() != "" || DtCurrent.Rows[i]["Balance"].ToString() != "")
                                {
                                    DataRow dr = DtRightDataSource.NewRow();
                                    dr["QualityRate"] = DtCurrent.Rows[i]["QualityRate"];
                                    dr["Balance"] = DtCurrent.Rows[i]["Balance"];
                                    dr["QualityWages"] = DtCurrent.Rows[i]["QualityWages"];
                                    dr["RowIndexFlag"] = DtCurrent.Rows[i]["RowIndexFlag"].ToString() == "" ? Convert.ToInt32(DtCurrent.Rows[0]["RowIndexFlag"]) : Convert.ToInt32(DtCurrent.Rows[i]["RowIndexFlag"].ToString());
                                    DtRightDataSource.Rows.Add(dr);
                                }
                            }
                            if (DtBindRight != null)
                            {
                                DataView dvd = DtBindRight.DefaultView;
                                // No band stored by this form has flag -1, so the grid gets an
                                // empty table with the band columns, and the same filter turns
                                // DeleteStoredBandsShown into a no-op.
                                dvd.RowFilter = "RowIndexFlag=-1";
                                dgvQualityWages.DataSource = dvd.ToTable();
                            }
                        }
                        else
                        {
    
                            //右边表为空
                            if (DtBindRight != null)
                            {
                                // The same empty band list is shown when no bands were shown
                                // before.
                                DataView dvd = DtBindRight.DefaultView;
                                dvd.RowFilter = "RowIndexFlag=-1";
                                dgvQualityWages.DataSource = dvd.ToTable();
                            }
                            else
                            {
                                dgvQualityWages.DataSource = null;
                            }
                            
                        }



                    }




                }

                // Reapplied after each switch, once the lower grid holds its new table.
                this.dgvQualityWages.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                    MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存按钮
        /// </summary>      
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                #region 数据集合
                // The required fields are checked before anything is built; each failure shows one
                // warning and returns with nothing sent. Only a null ProcedureIDS counts as
                // missing here.
                if (dkPieceProcedure.ProcedureIDS == null)
                {
                    MessageBox.Show("计件工序不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The name is checked after trimming, so a name made only of spaces is rejected.
                if (txtPayPlanName.Text.Trim() == "")
                {
                    MessageBox.Show("策略名称不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (dkQualityBaseProcedure.ProcedureIDS == null)
                {
                    MessageBox.Show("质量基数工序不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The entity is filled from the header controls first; the wage and band lists are
                // attached only after the shown bands are merged back below.
                PieceworkEntity pieceworkEntity = new PieceworkEntity();
                //实体id
                pieceworkEntity.PieceTacticsID = _PieceTacticsID;
                //工资方案             
                if (this.cmbPayPlan.SelectedValue != null && this.cmbPayPlan.SelectedValue.ToString() != "-1")
                {
                    // The blank -1 entry, or no selection at all, leaves PayPlanID unset.
                    pieceworkEntity.PayPlanID = Convert.ToInt32(this.cmbPayPlan.SelectedValue);
                }
                //计件类型                
                pieceworkEntity.PieceType = Convert.ToInt32(this.cmbPieceType.SelectedValue);
                //策略名称
                pieceworkEntity.PayPlanName = this.txtPayPlanName.Text.Trim();
                //质量基数工序
                pieceworkEntity.QualityBaseProcedureIDS = this.dkQualityBaseProcedure.ProcedureIDS;
                //损坯系数
                pieceworkEntity.DamageCoefficient = this.txtDamageCoefficient.Text.Trim() == "" ? 1 : Convert.ToDecimal( this.txtDamageCoefficient.Text.Trim());
                //次品系数
                pieceworkEntity.UnqualifiedCoefficient = this.txtUnqualifiedCoefficient.Text.Trim() == "" ? 1 : Convert.ToDecimal(this.txtUnqualifiedCoefficient.Text.Trim());
                // 副品系数
                pieceworkEntity.QualifiedCoefficient = this.txtQualifiedCoefficient.Text.Trim() == "" ? 1 : Convert.ToDecimal(this.txtQualifiedCoefficient.Text.Trim());
                //损坯计算标识               
                pieceworkEntity.DamageFlag = this.chkDamageFlag.Checked ? "1" : "0";
                // 次品计算标识               
                pieceworkEntity.UnqualifiedFlag = this.chkUnqualifiedFlag.Checked ? "1" : "0";
                // 副品计算标识               
                pieceworkEntity.QualifiedFlag = this.chkQualifiedFlag.Checked ? "1" : "0";
                //计件工序
                pieceworkEntity.PieceProcedureIDS = this.dkPieceProcedure.ProcedureIDS;
             
                //计件系数
                pieceworkEntity.PieceCoefficient = this.txtPieceCoefficient.Text.Trim() == "" ? 1 : Convert.ToDecimal(this.txtPieceCoefficient.Text.Trim());



                // The upper grid's source is DtLeftDataSource itself, so this reads the latest
                // wage edits; if Load left a grid unbound, its step below is skipped.
                DataTable DtWages = this.dgvWages.DataSource as DataTable;
                // This is the copy of the bands shown for the selected wage row, holding edits not
                // yet merged into the master.
                DataTable DtRight = this.dgvQualityWages.DataSource as DataTable;

                //右边DataGrid绑定
                if (DtRight != null && DtRight.Rows.Count > 0)
                {
                    //绑定右边DataGrid

                    DataRow[] drr = DtRightDataSource.Select("RowIndexFlag=" + (DtRight.Rows[0]["RowIndexFlag"].ToString() == "" ? _currentRowIndexFlag : Convert.ToInt32(DtRight.Rows[0]["RowIndexFlag"].ToString())));   //清除以前的质量工价
                    // The same merge-back as in dgvWages_SelectionChanged is needed, because the
                    // bands of the row still selected have not been merged by any selection
                    // change.
                    foreach (DataRow d in drr)
                    {
                        d.Delete();
                    }

                    // Blank lines are dropped as in the selection merge, and a row without a flag
                    // falls back to the first shown row's flag.
                    for (int i = 0; i < DtRight.Rows.Count; i++)
                    {
                        if (DtRight.Rows[i]["QualityRate"].ToString() != "" || DtRight.Rows[i]["Balance"].ToString() != "")
                        {
                            DataRow dr = DtRightDataSource.NewRow();
                            dr["QualityRate"] = DtRight.Rows[i]["QualityRate"];
                            dr["Balance"] = DtRight.Rows[i]["Balance"];
                            dr["QualityWages"] = DtRight.Rows[i]["QualityWages"];
                            dr["RowIndexFlag"] = DtRight.Rows[i]["RowIndexFlag"].ToString() == "" ? Convert.ToInt32(DtRight.Rows[0]["RowIndexFlag"]) : Convert.ToInt32(DtRight.Rows[i]["RowIndexFlag"].ToString());
                            DtRightDataSource.Rows.Add(dr);
                        }
                    }
                }
                else if (DtRight != null)
                {
                    // Every band shown was deleted: the stored bands of the wage row shown go too.
                    DeleteStoredBandsShown();
                }

                // Each wage row becomes one WagesEntity; an empty upper table leaves the wage list
                // unset.
                if (DtWages != null && DtWages.Rows.Count > 0)
                {
                    List<WagesEntity> wagesList = new List<WagesEntity>();
                    for (int i = 0; i < DtWages.Rows.Count; i++)
                    {
                        WagesEntity wages = new WagesEntity();
                        wages.WagesTypeID = Convert.ToInt32(DtWages.Rows[i]["WagesTypeID"]);
                        // Blank cells fall back to the same defaults Load gives new rows: 0 for
                        // the standard wage and both subsidies, 1 for the rates and coefficients.
                        wages.StandardWages = Convert.ToDecimal(DtWages.Rows[i]["StandardWages"].ToString() == "" ? 0 : DtWages.Rows[i]["StandardWages"]);
                        wages.DamageSubsidyRate = Convert.ToDecimal(DtWages.Rows[i]["DamageSubsidyRate"].ToString() == "" ? 1 : DtWages.Rows[i]["DamageSubsidyRate"]);
                        wages.DamageSubsidy = Convert.ToDecimal(DtWages.Rows[i]["DamageSubsidy"].ToString() == "" ? 0 : DtWages.Rows[i]["DamageSubsidy"]);
                        wages.RSuperiorCoefficient = Convert.ToDecimal(DtWages.Rows[i]["RSuperiorCoefficient"].ToString() == "" ? 1 : DtWages.Rows[i]["RSuperiorCoefficient"]);
                        wages.RQualifiedCoefficient = Convert.ToDecimal(DtWages.Rows[i]["RQualifiedCoefficient"].ToString() == "" ? 1 : DtWages.Rows[i]["RQualifiedCoefficient"]);
                        wages.RepairSubsidyRate = Convert.ToDecimal(DtWages.Rows[i]["RepairSubsidyRate"].ToString() == "" ? 1 : DtWages.Rows[i]["RepairSubsidyRate"]);
                        wages.RepairSubsidy = Convert.ToDecimal(DtWages.Rows[i]["RepairSubsidy"].ToString() == "" ? 0 : DtWages.Rows[i]["RepairSubsidy"]);


                        


                        // Rows.Count also counts rows marked Deleted, which Select below skips;
                        // when the master has no rows at all, no band list is attached to any
                        // wage.
                        if (DtRightDataSource != null && DtRightDataSource.Rows.Count > 0)
                        {
                            List<QualityWagesEntity> qw = new List<QualityWagesEntity>();
                            // The wage row's text flag, for example "2", becomes the filter
                            // RowIndexFlag=2 against the int column, which collects that row's
                            // bands.
                            DataRow[] dr = DtRightDataSource.Select("RowIndexFlag="+DtWages.Rows[i]["RowIndexFlag"]);
                            foreach (DataRow d in dr)
                            {
                                QualityWagesEntity q = new QualityWagesEntity();
                                q.WagesTypeID =Convert.ToInt32( DtWages.Rows[i]["WagesTypeID"]);
                                // The grid shows a band start as a percent, but the service gets a
                                // fraction, so 85 becomes 0.85, the reverse of the ×100 in
                                // BindData; blank values go out as 0.
                                q.QualityRate = Convert.ToDecimal(d["QualityRate"].ToString() == "" ? 0 : d["QualityRate"])/100;
                                q.Balance= Convert.ToDecimal(d["Balance"].ToString() == "" ? 0 : d["Balance"]);
                                q.QualityWages = Convert.ToDecimal(d["QualityWages"].ToString() == "" ? 0 : d["QualityWages"]);

                                qw.Add(q);
                            }
                            wages.qualitywagesentity = qw;
                 
                        }

                        wagesList.Add(wages);
                    }
                    pieceworkEntity.wagesentity = wagesList;
                }

                #endregion
                // The service answers with a code: zero or more means success, and -1, -2 and -3
                // are the rejections handled below; any other negative value shows nothing.
                int num = (int)this.DoAsync(new BaseAsyncMethod(() => { return PAMModuleProxy.Service.SavePiecework(pieceworkEntity); }));
                // Setting DialogResult closes a form opened with ShowDialog and hands OK to its
                // caller.
                if (num >= 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                }
                else if (num == -1)
                {
                    // -1 means the chosen pay plan already belongs to another tactic: all tactics
                    // are fetched with an empty name filter, and the one holding this PayPlanID is
                    // named in the warning.
                    PieceworkEntity searchEntity = new PieceworkEntity();
                    searchEntity.PayPlanName = "";
                    DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(() => { return PAMModuleProxy.Service.GetPieceworkData(searchEntity); }));
                    DataRow[] dr = ds.Tables[0].Select("PayPlanID=" + this.cmbPayPlan.SelectedValue.ToString());
                    string message = string.Format("工资方案【{0}】已属于计件工资策略【{1}】，不能再被选择。", this.cmbPayPlan.Text, dr[0]["PieceTacticsName"].ToString());
                    MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (num == -2)
                {
                    // -2 and -3 are the service's rejections for a wage type reused in the pay
                    // plan and for repeated quality bands; the form stays open for correction.
                    MessageBox.Show("工价分类不能重复在工资方案使用", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (num == -3)
                {
                    MessageBox.Show("质量区间不能重复", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                    MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Deletes the stored bands of the wage row shown; the default view still carries the
        /// filter that built the lower grid's copy.
        /// </summary>
        private void DeleteStoredBandsShown()
        {
            // The view filter is whatever SelectionChanged or BindData last set, for example
            // RowIndexFlag=2, so this deletes only that wage row's stored bands; Deleted rows stay
            // in Rows until AcceptChanges, while Added rows disappear at once.
            foreach (DataRow d in DtRightDataSource.Select(DtRightDataSource.DefaultView.RowFilter))
            {
                d.Delete();
            }
        }

        //修改时:绑定数据
        private void BindData()
        {
            try
            {
                // The stored tactic comes back as several tables: 0 is the header, 1 the wage
                // rows, 2 the bands keyed by WagesTypeID and 3 the procedures. Convert.ToInt32
                // turns a null key into 0.
                DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(() => { return PAMModuleProxy.Service.GetPieceworkByID(Convert.ToInt32(_PieceTacticsID)); }));

                #region 对附表数据绑定
                //对主功能各控件绑定值
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // An empty PayPlanID leaves the pay-plan combo as it was.
                    if (ds.Tables[0].Rows[0]["PayPlanID"].ToString() != "")
                    {
                        this.cmbPayPlan.SelectedValue = ds.Tables[0].Rows[0]["PayPlanID"].ToString();
                    }
                    this.txtPayPlanName.Text = ds.Tables[0].Rows[0]["PieceTacticsName"].ToString();
                    this.txtDamageCoefficient.Text = ds.Tables[0].Rows[0]["DamageCoefficient"].ToString();
                    // The flags arrive as numbers, and any nonzero value checks the box, so 1
                    // gives true.
                    this.chkDamageFlag.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["DamageFlag"]));
                    // PieceType selects an entry of BindPieceType's two-item list by its ID.
                    this.cmbPieceType.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["PieceType"]);
                    this.txtUnqualifiedCoefficient.Text = ds.Tables[0].Rows[0]["UnqualifiedCoefficient"].ToString();
                    this.chkUnqualifiedFlag.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["UnqualifiedFlag"]));
                    this.txtPieceCoefficient.Text = ds.Tables[0].Rows[0]["PieceCoefficient"].ToString();
                    this.chkQualifiedFlag.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["QualifiedFlag"]));
                    this.txtQualifiedCoefficient.Text = ds.Tables[0].Rows[0]["QualifiedCoefficient"].ToString();
                                       

                    // Procedures are split by ProcedureFlag: 1 fills the piece procedure box and 2
                    // the quality-base box.
                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        DataRow[] dr = ds.Tables[3].Select("ProcedureFlag=1");
                        string ProcedureIDS = "";
                        string ProcedureName = "";
                        foreach (DataRow d in dr)
                        {
                            ProcedureName = ProcedureName + d["ProcedureName"].ToString() + ",";
                            ProcedureIDS = ProcedureIDS + d["ProcedureID"].ToString() + ",";
                        }
                        // Each ID and name was followed by a comma, so trimming drops the last
                        // one: "3,7," becomes "3,7".
                        ProcedureIDS = ProcedureIDS.Trim(',');
                        ProcedureName = ProcedureName.Trim(',');
                        // With no matching rows, the box keeps its empty state, and Save then
                        // stops at its required-field check.
                        if (ProcedureIDS != "")
                        {
                            this.dkPieceProcedure.Text = ProcedureName;
                            this.dkPieceProcedure.ProcedureIDS = ProcedureIDS;
                        }

                        ProcedureIDS = "";
                        ProcedureName = "";
                        dr = ds.Tables[3].Select("ProcedureFlag=2");
                        foreach (DataRow d in dr)
                        {
                            ProcedureName = ProcedureName + d["ProcedureName"].ToString() + ",";
                            ProcedureIDS = ProcedureIDS + d["ProcedureID"].ToString() + ",";
                        }
                        ProcedureIDS = ProcedureIDS.Trim(',');
                        ProcedureName = ProcedureName.Trim(',');
                        if (ProcedureIDS != "")
                        {
                            this.dkQualityBaseProcedure.Text = ProcedureName;
                            this.dkQualityBaseProcedure.ProcedureIDS = ProcedureIDS;
                        }
                    }
                    // ds is already known to be non-null here, so this only checks that wage rows
                    // exist.
                    if (ds != null && ds.Tables[1].Rows.Count > 0)
                    {
                        _selectedrow = ds.Tables[1].Rows.Count;
                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        {
                            #region 加载左DataGridView
                            // Stored wage rows are copied in service order, each flagged with its
                            // position; its bands get the same flag below.
                            DataRow dr = this.DtLeftDataSource.NewRow();
                            dr["WagesTypeID"] = ds.Tables[1].Rows[i]["WagesTypeID"];
                            dr["StandardWages"] = ds.Tables[1].Rows[i]["StandardWages"];
                            dr["DamageSubsidyRate"] = ds.Tables[1].Rows[i]["DamageSubsidyRate"];
                            dr["DamageSubsidy"] = ds.Tables[1].Rows[i]["DamageSubsidy"];
                            dr["RSuperiorCoefficient"] = ds.Tables[1].Rows[i]["RSuperiorCoefficient"];
                            dr["RQualifiedCoefficient"] = ds.Tables[1].Rows[i]["RQualifiedCoefficient"];
                            dr["RepairSubsidyRate"] = ds.Tables[1].Rows[i]["RepairSubsidyRate"];
                            dr["RepairSubsidy"] = ds.Tables[1].Rows[i]["RepairSubsidy"];
                            dr["RowIndexFlag"] = i;
                            this.DtLeftDataSource.Rows.Add(dr);
                            #endregion
                            #region 加载右DataGridView                        

                            if (ds != null && ds.Tables[2].Rows.Count > 0)
                            {

                                if (ds.Tables[1].Rows[i]["WagesTypeID"].ToString() != "")
                                {
                                    // Bands are matched by WagesTypeID, so a wage type that
                                    // appears twice in table 1 has its bands copied under both
                                    // rows.
                                    DataRow[] d = ds.Tables[2].Select("WagesTypeID=" + ds.Tables[1].Rows[i]["WagesTypeID"]);
                                    if (d.Length > 0)
                                    {
                                        foreach (DataRow dro in d)
                                        {
                                            DataRow dras = this.DtRightDataSource.NewRow();
                                            // Stored fractions are shown as percents, so 0.85
                                            // becomes 85, which fits the lower grid's 0–100 column
                                            // range.
                                            dras["QualityRate"] = Convert.ToDecimal(dro["QualityRate"]) * 100;
                                            dras["Balance"] = dro["Balance"];
                                            dras["QualityWages"] = dro["QualityWages"];
                                            dras["RowIndexFlag"] = i;
                                            this.DtRightDataSource.Rows.Add(dras);
                                        }
                                    }
                                }

                            }
                            #endregion


                        }
 
                    }
                    DataView dsd = this.DtRightDataSource.DefaultView;
                    // Shows the bands of the first wage row (flag 0), matching the initial 0 of
                    // _currentRowIndexFlag; the filter stays on the default view for
                    // DeleteStoredBandsShown.
                    dsd.RowFilter = "RowIndexFlag=0";
  
                    this.dgvQualityWages.DataSource = dsd.ToTable();
                    this.dgvWages.DataSource = this.DtLeftDataSource;

                }


                #endregion
            }
            catch (Exception ex)
            {
                // Errors go up to F_PAM_0302_Load, whose handler reports them.
                throw ex;
            }

        }

        //相应人员职务绑定
        private void BindJobsData()
        {
            try
            {
                DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(() => { return PAMModuleProxy.Service.GetJobsPayPlanInfo(Convert.ToInt32(_entityId)); }));
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvQualityWages.DataSource = ds.Tables[0];
                }



            }
            catch (Exception ex)
            {
                throw ex;
            }


        }




        #endregion

        /// <summary>
        ///  dgvQualityWages_UserDeletingRow
        /// </summary>
        private void dgvQualityWages_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {

        }        
       

        /// <summary>
        /// dgvQualityWages_UserAddedRow
        /// </summary>
        private void dgvQualityWages_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {


        }

        

        /// <summary>
        /// dgvWages_CellValidating
        /// </summary>
        private void dgvWages_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        /// <summary>
        /// dgvQualityWages_CellValidating
        /// </summary>
        private void dgvQualityWages_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
     
        }

        /// <summary>
        /// 绑定计件类型
        /// </summary>
        private void BindPieceType()
        {
            // The piece-type choices are built here rather than fetched; the columns are untyped,
            // so the values are the strings "0" and "1", which Save converts with Convert.ToInt32.
            DataTable dt = new DataTable();
            dt.Columns.Add("PieceTypeID");
            dt.Columns.Add("PieceType");

            DataRow dr = dt.NewRow();
            dr["PieceTypeID"] = 0;
            dr["PieceType"] = "工序计件";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PieceTypeID"] = 1;
            dr["PieceType"] = "经过工序计件";
            dt.Rows.Add(dr);

            this.cmbPieceType.DataSource = dt;
            this.cmbPieceType.DisplayMember = "PieceType";
            this.cmbPieceType.ValueMember = "PieceTypeID";
        }

        private void dgvQualityWages_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 完成
        /// </summary>       
        private void F_PAM_0302_Shown(object sender, EventArgs e)
        {
            // Runs after Load has bound both grids, so both get this setting with their tables
            // already in place.
            this.dgvQualityWages.IsSetInputColumnsColor = true;
            this.dgvWages.IsSetInputColumnsColor = true;
        }      
      

        /// <summary>
        /// dgvWages_CellValidated
        /// </summary>
        private void dgvWages_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header cell has no wage row to recompute.
                if (e.RowIndex < 0)
                {
                    return;
                }

                DataGridViewRow dr = dgvWages.Rows[e.RowIndex];
                DataGridViewColumn dc = this.dgvWages.Columns[e.ColumnIndex];

                // The standard wage drives both subsidies and every band price of this row.
                if ("StandardWages" == dc.Name)//标准工价 
                {
                    // FormattedValue is the text shown with #,##0.00, such as "1,000.00";
                    // Convert.ToDecimal accepts the group separator, so it parses back to 1000.
                    object objValue = dr.Cells[e.ColumnIndex].FormattedValue;
                    // A cleared cell is written back as 0, so the row does not stay blank.
                    if (objValue == null || objValue.ToString() == string.Empty)
                    {
                        objValue = 0;
                        dr.Cells["StandardWages"].Value = 0;
                    }

                    // A blank damage subsidy rate is filled with 1 in the cell as well before it
                    // is used.
                    object objValueZ = dr.Cells["DamageSubsidyRate"].Value;//损坯补贴系数
                    if (objValueZ == null || objValueZ.ToString() == string.Empty)
                    {
                        objValueZ = 1;
                        dr.Cells["DamageSubsidyRate"].Value = 1;
                    }
                    // Damage subsidy = standard wage × damage rate, for example 12.50 × 0.80 =
                    // 10.00.
                    dr.Cells["DamageSubsidy"].Value = Convert.ToDecimal(objValue.ToString()) * Convert.ToDecimal(objValueZ.ToString());  //损坯补贴


                    object objValueD = dr.Cells["RepairSubsidyRate"].Value;  //干补补贴系数
                    if (objValueD == null || objValueD.ToString() == string.Empty)
                    {
                        objValueD = 1;
                        dr.Cells["RepairSubsidyRate"].Value = 1;
                    }
                    // The repair subsidy follows the same rule with the repair rate: 12.50 × 1 =
                    // 12.50.
                    dr.Cells["RepairSubsidy"].Value = Convert.ToDecimal(objValue.ToString()) * Convert.ToDecimal(objValueD.ToString()); //干补补贴

                    //给取差额列赋值

                    _currentStandardWages = Convert.ToDecimal(objValue);

                    // The row's flag ties it to its stored bands; a row without one gets no
                    // repricing.
                    object objRowIndexFlag = dr.Cells["RowIndexFlag"].Value;

                    if (objRowIndexFlag !=null && objRowIndexFlag.ToString()!="")
                    {
                        // A band price is the standard wage plus its difference, so a new standard
                        // wage reprices this row's stored bands: 12.50 with a difference of -1.50
                        // gives 11.00, and a blank difference counts as 0.
                        DataRow[] drro = DtRightDataSource.Select("RowIndexFlag="+ objRowIndexFlag);
                        if (drro.Length > 0)
                        {
                            foreach (DataRow d in drro)
                            {
                                d["QualityWages"] = Convert.ToDecimal(objValue) + (d["Balance"].ToString() == "" ? 0 : Convert.ToDecimal(d["Balance"]));
                            }
                            // AcceptChanges commits the master: rows marked Deleted by earlier
                            // merge-backs are removed for good, and all remaining rows become
                            // Unchanged.
                            this.DtRightDataSource.AcceptChanges();
                        }
                        // The grid may hold bands added or deleted since the last merge-back, so
                        // each of its rows of this wage row is repriced from its own difference.
                        foreach (DataGridViewRow row in dgvQualityWages.Rows)
                        {
                            // Rows are matched on the text of the hidden flag column, "2" against
                            // "2"; the new-row placeholder is skipped because it holds no band.
                            if (!row.IsNewRow && row.Cells["RowIndexFlag1"].Value + "" == objRowIndexFlag.ToString())
                            {
                                row.Cells["QualityWages"].Value = Convert.ToDecimal(objValue) + (row.Cells["Balance"].Value + "" == "" ? 0 : Convert.ToDecimal(row.Cells["Balance"].Value));
                            }
                        }
    
                    }

                }

                // A change to the damage rate recomputes only the damage subsidy; a blank rate
                // becomes 1 and a blank standard wage becomes 0, both written back to their cells.
                if ("DamageSubsidyRate" == dc.Name) //损坯补贴系数
                {
                    object objValue = dr.Cells[e.ColumnIndex].FormattedValue;
                    if (objValue == null || objValue.ToString() == string.Empty)
                    {
                        objValue = 1;
                        dr.Cells["DamageSubsidyRate"].Value = 1;
                    }
                    object objValueStandardWages = dr.Cells["StandardWages"].Value;
                    if (objValueStandardWages == null || objValueStandardWages.ToString() == string.Empty)
                    {
                        objValueStandardWages = 0;
                        dr.Cells["StandardWages"].Value = 0;
                    }
                    // For example, a standard wage of 20 and a rate of 1.5 give a subsidy of 30.
                    dr.Cells["DamageSubsidy"].Value = Convert.ToDecimal(objValueStandardWages.ToString()) * Convert.ToDecimal(objValue.ToString()); //损坯补贴
                }

                // The repair rate works the same way for the repair subsidy and leaves band prices
                // untouched.
                if ("RepairSubsidyRate" == dc.Name)  //干补补贴系数
                {
                     object objValue = dr.Cells[e.ColumnIndex].FormattedValue;
                     if (objValue == null || objValue.ToString() == string.Empty)
                    {
                        objValue = 1;
                        dr.Cells["RepairSubsidyRate"].Value = 1;
                    }
                    object objValueStandardWages = dr.Cells["StandardWages"].Value;
                    if (objValueStandardWages == null || objValueStandardWages.ToString() == string.Empty)
                    {
                        objValueStandardWages = 0;
                        dr.Cells["StandardWages"].Value = 0;
                    }
                    dr.Cells["RepairSubsidy"].Value = Convert.ToDecimal(objValueStandardWages.ToString()) * Convert.ToDecimal(objValue.ToString()); //干补补贴
                }




            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                    MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// dgvQualityWages_CellValidated
        /// </summary>
        private void dgvQualityWages_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Header cells are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }

                DataGridViewRow dr = dgvQualityWages.Rows[e.RowIndex];
                DataGridViewColumn dc = this.dgvQualityWages.Columns[e.ColumnIndex];

                // Editing the start (column 0) or the difference (column 1) tags the row with the
                // wage row now selected, so a new band is filed under that row at the next
                // merge-back.
                if ((e.ColumnIndex == 0 || e.ColumnIndex == 1) && (e.RowIndex != -1))
                {
                    dr.Cells["RowIndexFlag1"].Value = this._currentRowIndexFlag;
                }

                // Only the difference column changes the band price.
                if ("Balance" == dc.Name) //差额
                {
                    // Uses the shown text, as the upper grid does, and a cleared cell is written
                    // back as 0.
                    object objValue = dr.Cells[dc.Name].FormattedValue;
                    if (objValue == null || objValue.ToString() == string.Empty)
                    {
                        objValue = 0;
                        dr.Cells["Balance"].Value = 0;
                    }

                    // Band price = current standard wage + difference, for example 12.50 + 0.80 =
                    // 13.30, where _currentStandardWages follows the selected wage row and its
                    // latest StandardWages validation.
                    dr.Cells["QualityWages"].Value = (this._currentStandardWages + Convert.ToDecimal(objValue)); 

                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                    MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }







    }


}
