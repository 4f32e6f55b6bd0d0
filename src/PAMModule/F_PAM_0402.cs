/*
 * Dialog that creates or edits a quality reward strategy: a name, an optional pay plan, a defect
 * fine and, for each wage type, a list of quality-rate thresholds with reward amounts. The left
 * grid binds DtLeftDataSource, which holds one row per wage type. DtRightDataSource holds the
 * thresholds of every wage type, tied to their wage-type row by a shared RowIndexFlag. The right
 * grid only ever shows a detached copy filtered to one flag, so dgvWages_SelectionChanged must
 * merge that copy back before anything reads DtRightDataSource, and save calls it first. Load
 * fills the lookups, then either seeds every active wage type (Add) or loads the stored strategy
 * through BindData (Edit).
 */
namespace Brisalin.IBOSS.PRD.Client.PAMModule
{
    using Brisalin.IBOSS.PRD.Client.CommonModule;
    using Brisalin.IBOSS.PRD.Basics.BaseControls;
    using Brisalin.IBOSS.PRD.Basics.BaseResources;
    using Brisalin.IBOSS.PRD.WCF.DataModels.PAMModule;
    using Brisalin.IBOSS.PRD.WCF.Proxys;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class F_PAM_0402 : FormBase
    {
        #region 页面全局参数(与用户菜单无关的参数写在这里)
        /// <summary>
        /// Add or Edit decides whether Load seeds every active wage type or reads the stored
        /// strategy through BindData, and which title the form shows.
        /// </summary>
        private Constant.FormMode _formType;
        private int? _entityId;
        DataSet _dsProcedure = new DataSet();
        DataTable dt = null;
        DataTable dtAllDataRight = null;
        /// <summary>
        /// Store behind the left grid: one row per wage type, keyed by RowIndexFlag. It is built on
        /// first read with WagesTypeID as decimal and RowIndexFlag untyped, so the flag is held as
        /// text. Save splices that text into a Select filter.
        /// </summary>
        public DataTable DtLeftDataSource 
        {
            get {
                if (_dtLeftDataSource == null)
                {
                    _dtLeftDataSource = new DataTable();
                    _dtLeftDataSource.Columns.Add("WagesTypeID", Type.GetType("System.Decimal"));
                    _dtLeftDataSource.Columns.Add("RowIndexFlag");
                    return _dtLeftDataSource;
                }
                else 
                {
                    return _dtLeftDataSource;
                }
            }
           set {
               _dtLeftDataSource=value;
           }
        }
        /// <summary>
        /// Store of every threshold row for every wage type, built on first read. QualityRate is
        /// held in percent, and the integer RowIndexFlag names the left row that owns it. Nothing
        /// in this form calls AcceptChanges on it, so each row stays Added and Delete drops it at
        /// once. That keeps Rows.Count equal to the live rows that save checks.
        /// </summary>
        public DataTable DtRightDataSource
        {
            get {
                if (_dtRightDataSource == null)
                {
                    _dtRightDataSource = new DataTable();
                    _dtRightDataSource.Columns.Add("QualityRate", Type.GetType("System.Decimal"));
                    _dtRightDataSource.Columns.Add("WagesTypeID",Type.GetType("System.Int32"));
                    _dtRightDataSource.Columns.Add("QualityReward");
                    _dtRightDataSource.Columns.Add("RowIndexFlag", Type.GetType("System.Int32"));
                    return _dtRightDataSource;
                }
                else
                {
                    return _dtRightDataSource;
                }
            }
            set {
                _dtRightDataSource = value;
            }
        }
        private DataTable _dtLeftDataSource = null;
        private DataTable _dtRightDataSource = null;
        /// <summary>
        /// Last flag handed out. BindData sets it to the number of loaded wage types, and
        /// dgvWages_UserAddedRow increments it before use. With three loaded types (flags 0 to 2),
        /// the next added row gets 4.
        /// </summary>
        private int _selectedrow = -1;
        /// <summary>
        /// Flag of the wage type whose thresholds the right grid shows.
        /// dgvQualityWages_CellValidated stamps it onto edited threshold rows.
        /// </summary>
        private int _currentRowIndexFlag = 0;
        private int _currentStandardWages=0;
        /// <summary>
        /// Strategy id that BindData loads by and that save sends on the entity. The constructor
        /// sets it from entityId in both modes.
        /// </summary>
        private int? _QualityASSTacticsID = null;
        #endregion

        #region 控件
        private C_DataGridView dgvWages;
        private C_DataGridView dgvQualityWages;
        private C_Button btnCancel;
        private C_Button btnSave;
        private DKGroupBox dkGroupBox1;
        private C_Label lblPayPlan;
        private C_ComboBox cmbPayPlan;
        private C_Label lblDefectFine;
        private SplitContainer splitContainer1;
        private C_ComboBox cmbDefectFine;
        private C_DGV_Column_ListBoxComboBox WagesTypeID;
        private DataGridViewTextBoxColumn RowIndexFlag;
        private C_TextBox txtPayPlanName;
        private C_Label c_Label3;
        private C_DGV_Column_Digital QualityRate;
        private C_DGV_Column_Digital QualityReward;
        private DataGridViewTextBoxColumn RowIndexFlag1;
        private IContainer components = null;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PAM_0402(Constant.FormMode formType, int entityId)
        {
            InitializeComponent();
            this._formType = formType;
            this._entityId = entityId;
            this._QualityASSTacticsID = entityId;
            // Any mode other than Add or Edit keeps the title set in the designer.
            if (this._formType == Constant.FormMode.Add)
            {
                this.Text = FormTitles.F_PAM_0402_ADD;
            }
            else if (this._formType == Constant.FormMode.Edit)
            {
                this.Text = FormTitles.F_PAM_0402_EDIT;
            }

            // Button captions come from shared resources and replace the designer texts.
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }
        #endregion

        #region 画面加载
        private void F_PAM_0402_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns are declared in the designer with DataPropertyName. Auto-generation is
                // off so the bound tables' extra columns, such as WagesTypeID in the threshold
                // store, are not shown.
                dgvWages.AutoGenerateColumns = false;
                dgvQualityWages.AutoGenerateColumns = false;
                
                DataSet dsPayPlan = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                {
                    return PAMModuleProxy.Service.GetPayPlan();
                }));

                if (dsPayPlan != null && dsPayPlan.Tables[0].Rows.Count > 0)
                {
                    // A blank entry with id -1 goes first so that no pay plan can be chosen, and
                    // save leaves PayPlanID unset for -1. When the service returns no plans, the
                    // combo stays unbound.
                    DataRow newrow = dsPayPlan.Tables[0].NewRow();
                    newrow["PayPlanName"] = "";
                    newrow["PayPlanID"] = -1;
                    dsPayPlan.Tables[0].Rows.InsertAt(newrow, 0);
                    cmbPayPlan.DataSource = dsPayPlan.Tables[0];
                    cmbPayPlan.DisplayMember = "PayPlanName";
                    cmbPayPlan.ValueMember = "PayPlanID";
                }

                DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                {
                    return PAMModuleProxy.Service.GetAllWagesType();
                }));
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Only wage types with valueflag=1 feed the column's list, which maps each
                    // WagesTypeID in the left grid to its WagesTypeName.
                    DataView dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "valueflag=1";
                    DataTable dt = dv.ToTable();
                    this.WagesTypeID.DataSource = dt;
                    this.WagesTypeID.DisplayMember = "WagesTypeName";
                    this.WagesTypeID.ValueMember = "WagesTypeID";
                    if (_formType == Constant.FormMode.Add)
                    {
                      
                        // In Add mode every listed wage type becomes a left row flagged by its
                        // position; the third listed type gets RowIndexFlag 2.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow row = DtLeftDataSource.NewRow();
                            row["WagesTypeID"] = dt.Rows[i]["WagesTypeID"].ToString();
                            row["RowIndexFlag"] = i;
                            DtLeftDataSource.Rows.Add(row);
                        }
                    }
                }
                
                // Defect fines load in both modes, before BindData runs, so the stored DefectFine
                // can be selected in the combo.
                GetAllDefectFine();
        
                // Edit mode fills the column list from a fresh call, then BindData loads the
                // strategy and binds both grids.
                if (_formType == Constant.FormMode.Edit)
                {
                    DataSet dsWagesType = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                    {
                        return PAMModuleProxy.Service.GetAllWagesType();
                    }));
                    if (dsWagesType != null && dsWagesType.Tables[0].Rows.Count > 0)
                    {
                        DataView dv = dsWagesType.Tables[0].DefaultView;
                        dv.RowFilter = "valueflag=1";
                        DataTable dt = dv.ToTable();
                        this.WagesTypeID.DataSource = dt;
                        this.WagesTypeID.DisplayMember = "WagesTypeName";
                        this.WagesTypeID.ValueMember = "WagesTypeID";
                    }
                    BindData();

                }
                else if (_formType == Constant.FormMode.Add)
                {
                    // The right grid gets a copy of the empty threshold store. Typed thresholds
                    // stay out of DtRightDataSource until dgvWages_SelectionChanged merges them.
                    dgvWages.DataSource = DtLeftDataSource;
                    dgvQualityWages.DataSource = DtRightDataSource.Copy();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

 

        /// <summary>
        /// 获取缺陷扣罚
        /// </summary>
        private void GetAllDefectFine()
        {
            try
            {
                // Active defect fines (valueflag=1) are shown by code and valued by id. A failure
                // is rethrown to Load, whose handler reports it.
                DataSet dst = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                {
                    return SystemModuleProxy.Service.GetAllDefectFine();
                }));
                if (dst != null && dst.Tables[0].Rows.Count > 0)
                {
                    DataView dv = dst.Tables[0].DefaultView;
                    dv.RowFilter = "valueflag=1";
                    cmbDefectFine.DisplayMember = "DefectFineCode";
                    cmbDefectFine.ValueMember = "DefectFineID";
                    cmbDefectFine.DataSource = dv.ToTable();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Grid
        private void dgvQualityWages_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
           
        }

        /// <summary>
        /// Runs when the selected category changes, and before a save. First it writes the right
        /// grid's rows back into DtRightDataSource under the flag they carry, which is the category
        /// shown before. Then it shows the newly selected category's rows.
        /// </summary>
        private void dgvWages_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is merged or shown until the left grid has a current cell.
                if (dgvWages.CurrentCell != null)
                {
                    // When every threshold shown was deleted, the write-back below is skipped, so
                    // the stored rows of the category shown are deleted here; the default view
                    // still carries the filter that built the grid's copy.
                    DataTable dtShown = this.dgvQualityWages.DataSource as DataTable;
                    if (dtShown != null && dtShown.Rows.Count == 0)
                    {
                        foreach (DataRow row in this.DtRightDataSource.Select(this.DtRightDataSource.DefaultView.RowFilter))
                        {
                            row.Delete();
                        }
                    }
                    // The left row carries a flag: the shown copy is merged back under its own
                    // flag, then this row's thresholds are shown.
                    if (dgvWages.Rows[dgvWages.CurrentCell.RowIndex].Cells["RowIndexFlag"].Value.ToString() != String.Empty)
                    {

                        _currentRowIndexFlag = Convert.ToInt32(dgvWages.Rows[dgvWages.CurrentCell.RowIndex].Cells["RowIndexFlag"].Value);
                        DataTable dt = this.DtRightDataSource;
                        DataTable dtQuality = this.dgvQualityWages.DataSource as DataTable;
                        if (dtQuality != null)
                        {
                            dtQuality = dtQuality.Copy();
                        }
                        if (dtQuality != null && dtQuality.Rows.Count > 0)
                        {
                            // The write-back runs only when the copy's first row carries a flag.
                            // Loaded rows already have one, and dgvQualityWages_CellValidated sets
                            // it once a rate or reward cell is left.
                            if (dtQuality.Rows[0]["RowIndexFlag"].ToString() != "")
                            {
                                // Stored rows with the copy's flag are removed and replaced by the
                                // copy's rows. Edits and deletions in the grid therefore replace
                                // the stored set rather than add to it.
                                DataRow[] rows = this.DtRightDataSource.Select("RowIndexFlag=" + (dtQuality.Rows[0]["RowIndexFlag"].ToString()==""? _currentRowIndexFlag : Convert.ToInt32(dtQuality.Rows[0]["RowIndexFlag"].ToString())));
                                foreach (DataRow row in rows)
                                {
                                    row.Delete();
                                }
                                for (int i = 0; i < dtQuality.Rows.Count; i++)
                                {
                                    // Rows whose rate and reward are both blank are dropped, for
                                    // example a new row that was entered and left empty.
                                    if (dtQuality.Rows[i]["QualityRate"].ToString()!="" || dtQuality.Rows[i]["QualityReward"].ToString() != "")
                                    {
                                        DataRow row = this.DtRightDataSource.NewRow();
                                        row["QualityRate"] = dtQuality.Rows[i]["QualityRate"];
                                        row["QualityReward"] = dtQuality.Rows[i]["QualityReward"].ToString();
                                        // WagesTypeID is not copied; save takes the wage type from
                                        // the left row that owns the flag.
                                        row["RowIndexFlag"] = dtQuality.Rows[i]["RowIndexFlag"].ToString();
                                        this.DtRightDataSource.Rows.Add(row);
                                    }
                                }
                            }
                        }
                        
                        if (dt != null)
                        {
                            DataView dv = dt.DefaultView;
                            // Filtering the default view leaves the filter in place for the
                            // empty-grid check on the next call. ToTable again hands the grid a
                            // detached copy.
                            dv.RowFilter = "RowIndexFlag=" + _currentRowIndexFlag;
                            dgvQualityWages.DataSource = dv.ToTable();
                        }
                    }
                    else
                    {
                        DataTable dt = this.DtRightDataSource;
                        DataTable dtQuality = this.dgvQualityWages.DataSource as DataTable;
                        if (dtQuality != null&&dtQuality.Rows.Count>0) 
                        {

                            // The left row has no flag: the shown copy is still merged back, under
                            // its first row's flag or under the current flag when that is blank.
                            DataRow[] rows = this.DtRightDataSource.Select("RowIndexFlag=" + (dtQuality.Rows[0]["RowIndexFlag"].ToString() == ""? _currentRowIndexFlag : Convert.ToInt32(dtQuality.Rows[0]["RowIndexFlag"].ToString())));
                            foreach (DataRow row in rows)
                            {
                                row.Delete();
                            }
                            for (int i = 0; i < dtQuality.Rows.Count; i++)
                            {
                                if (dtQuality.Rows[i]["QualityRate"].ToString() != "" || dtQuality.Rows[i]["QualityReward"].ToString() != "")
                                {
                                    DataRow row = this.DtRightDataSource.NewRow();
                                    row["QualityRate"] = dtQuality.Rows[i]["QualityRate"];
                                    row["QualityReward"] = dtQuality.Rows[i]["QualityReward"].ToString();
                                    row["RowIndexFlag"] = dtQuality.Rows[i]["RowIndexFlag"].ToString();
                                    this.DtRightDataSource.Rows.Add(row);
                                }
                            }
                            if (dt != null)
                            {
                                DataView dv = dt.DefaultView;
                                // Flags assigned in this form start at 0, so filtering on -1 gives
                                // the grid an empty copy.
                                dv.RowFilter = "RowIndexFlag=-1";
                                dgvQualityWages.DataSource = dv.ToTable();
                            }
                        }
                        else 
                        {
                            if (dt != null)
                            {
                                DataView dv = dt.DefaultView;
                                dv.RowFilter = "RowIndexFlag=-1";
                                dgvQualityWages.DataSource = dv.ToTable();
                            }
                            else 
                            {
                                dgvQualityWages.DataSource = null;
                            }
                        
                        }
                    }
                }

                // Input-column colouring is set on every pass, whether or not the right grid was
                // rebound.
                dgvQualityWages.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                // A blank strategy name stops the save before any grid data is touched.
                if (string.IsNullOrEmpty(txtPayPlanName.Text)) 
                {
                    MessageBox.Show("策略名称不能为空", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The thresholds shown in the right grid are written back first.
                dgvWages_SelectionChanged(sender, e);
                DataTable dtLeft = this.dgvWages.DataSource as DataTable;
                DataView dv = dtLeft.DefaultView;
                // The left grid binds its table through that table's default view, so this filter
                // also applies to what the grid shows. ToTable copies out the rows with a positive
                // WagesTypeID.
                dv.RowFilter = "WagesTypeID>0";
                dtLeft = dv.ToTable();
                dtLeft.AcceptChanges();
                if (dtLeft.Rows.Count == 0)
                {
                    MessageBox.Show("请添写工价分类信息", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // At least one threshold must exist across all wage types. A wage type with none
                // is still sent, with an empty reward list.
                if (DtRightDataSource!=null&& DtRightDataSource.Rows.Count == 0)
                {
                    MessageBox.Show("请添写工价分类明细信息", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                QualityASS entity = new QualityASS();
                // 更新时必填
                entity.QualityASSTacticsID = this._QualityASSTacticsID;
                // -1 is the blank entry added in Load, so PayPlanID stays unset for it.
                if (cmbPayPlan.SelectedValue != null && cmbPayPlan.SelectedValue.ToString() != "-1")
                {
                    entity.PayPlanID = Convert.ToInt32(this.cmbPayPlan.SelectedValue);
                }
                // 更新时必填
                entity.DefectFine = Convert.ToInt32(this.cmbDefectFine.SelectedValue);
                //策略名称
                entity.QualityTacticsName = this.txtPayPlanName.Text;
              
                if (dtLeft != null && dtLeft.Rows.Count > 0)
                {
                    List<QualityGoods> Listqualitygoods = new List<QualityGoods>();
                    for (int i = 0; i < dtLeft.Rows.Count; i++)
                    {
                        QualityGoods qualityGoods = new QualityGoods();
                        // Each kept left row becomes one QualityGoods. Its thresholds are the
                        // store rows that share its RowIndexFlag.
                        qualityGoods.WagesTypeID = Convert.ToInt32(dtLeft.Rows[i]["WagesTypeID"]);                       
                        if (DtRightDataSource != null&&DtRightDataSource.Rows.Count>0)
                        {
                            List<QualityReward> listQuali = new List<QualityReward>();
                            DataRow[] rows = DtRightDataSource.Select("RowIndexFlag=" + dtLeft.Rows[i]["RowIndexFlag"]);                            
                            foreach (DataRow row in rows)
                            {
                                QualityReward qualReward = new QualityReward();
                                qualReward.WagesTypeID = Convert.ToInt32(dtLeft.Rows[i]["WagesTypeID"]);
                                // The grid holds the rate in percent and the entity takes a
                                // fraction, so 85.5 is sent as 0.855. A blank rate or reward
                                // becomes 0. BindData multiplies by 100 on the way back.
                                qualReward.QualityRate = (Convert.ToDecimal(row["QualityRate"].ToString() == "" ? 0 : row["QualityRate"])) / 100;
                                qualReward.QualityReward2 = Convert.ToDecimal(row["QualityReward"].ToString() == "" ? 0 : row["QualityReward"]);
                                listQuali.Add(qualReward);
                            }
                            qualityGoods.qualityReward = listQuali;
                        }
                        Listqualitygoods.Add(qualityGoods);
                    }
                    entity.qualityGoods = Listqualitygoods;
                }
                // A result of 0 or more is success and closes the dialog with OK. -1, -2 and -3
                // warn of a plan already tied to a piece-wage strategy, a wage type reused in the
                // pay plan, and a repeated quality interval. Any other negative value shows
                // nothing and leaves the dialog open.
                int ret = (int)DoAsync(new BaseAsyncMethod(() =>
                {
                    return PAMModuleProxy.Service.SaveQualityASS(entity);
                }));
                if (ret >= 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, Text, "保存"),
                                          Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;

                }
                else if (ret == -1) 
                {
                    MessageBox.Show("一个解决方案只能对应一个计件工资策略", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else if (ret==-2)
                {
                    MessageBox.Show("工价分类不能重复在工资方案使用", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
                }
                else if (ret == -3)
                {
                    MessageBox.Show("质量区间不能重复", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// Loads the strategy by id. Table 0 holds the header fields, table 1 its wage types, and
        /// table 2 the thresholds, matched to a wage type by WagesTypeID. Wage type i gets
        /// RowIndexFlag i in both stores.
        /// </summary>
        private void BindData()
        {
            try
            {
                DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                {
                    return PAMModuleProxy.Service.GetQualityASSByID(Convert.ToInt32(_QualityASSTacticsID));
                }));
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // A blank PayPlanID leaves the combo on its current entry.
                    if (ds.Tables[0].Rows[0]["PayPlanID"].ToString() != "")
                    {
                        this.cmbPayPlan.SelectedValue = ds.Tables[0].Rows[0]["PayPlanID"].ToString();
                    }
                    this.cmbDefectFine.SelectedValue = ds.Tables[0].Rows[0]["DefectFine"].ToString();
                    this.txtPayPlanName.Text = ds.Tables[0].Rows[0]["QualityTacticsName"].ToString();
                   
                    if (ds != null && ds.Tables[1].Rows.Count > 0)
                    {
                        // Later flags start above the loaded ones, so they do not collide with 0
                        // to count-1.
                        _selectedrow = ds.Tables[1].Rows.Count;
                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        {
                            DataRow rowLeft = this.DtLeftDataSource.NewRow();
                            rowLeft["WagesTypeID"] = ds.Tables[1].Rows[i]["WagesTypeID"];
                            rowLeft["RowIndexFlag"] = i;
                            this.DtLeftDataSource.Rows.Add(rowLeft);
                            if (ds != null && ds.Tables[2].Rows.Count > 0)
                            {
                                DataRow[] rows = ds.Tables[2].Select("WagesTypeID=" +ds.Tables[1].Rows[i]["WagesTypeID"]);
                                if (rows.Length!=0)                              
                                {                                    
                                    foreach (DataRow row in rows)
                                    {
                                        DataRow dr = this.DtRightDataSource.NewRow();
                                        // Stored rates are fractions and the grid shows percent,
                                        // so 0.855 becomes 85.5.
                                        dr["QualityRate"] = Convert.ToDecimal(row["QualityRate"]) * 100;
                                        dr["WagesTypeID"] = row["WagesTypeID"];
                                        dr["QualityReward"] = row["QualityReward"];
                                        dr["RowIndexFlag"] = i;
                                        this.DtRightDataSource.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                        
                    }
                    // The right grid is bound with flag 0's thresholds before the left grid is
                    // bound. Any SelectionChanged raised by that binding then merges back a copy
                    // that already holds flag 0's rows, and the store's default view carries the
                    // filter the empty-grid check uses.
                    DataView dvd = DtRightDataSource.DefaultView;
                    dvd.RowFilter = "RowIndexFlag=0";
                    this.dgvQualityWages.DataSource = dvd.ToTable();
                    this.dgvWages.DataSource = this.DtLeftDataSource;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void dgvGoods_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Gives a newly added wage-type row the next free flag and makes it the current flag.
        /// </summary>
        private void dgvWages_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                if (e.Row.Index != -1)
                {
                    if (this.dgvWages.CurrentCell != null)
                    {
                        _selectedrow++;
                        _currentRowIndexFlag = _selectedrow;
                        dgvWages.Rows[dgvWages.CurrentCell.RowIndex].Cells["RowIndexFlag"].Value = _selectedrow;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void dgvQualityWages_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void F_PAM_0402_Shown(object sender, EventArgs e)
        {
            // Input-column colouring is applied again once the form is on screen.
            this.dgvQualityWages.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// Stamps the hidden RowIndexFlag1 cell with the current flag whenever a rate (column 0) or
        /// reward (column 1) cell is validated. This gives rows typed into the right grid the key
        /// that the write-back and save rely on.
        /// </summary>
        private void dgvQualityWages_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == 0 || e.ColumnIndex == 1) &&e.RowIndex!=-1)
            {
                dgvQualityWages.Rows[dgvQualityWages.CurrentCell.RowIndex].Cells["RowIndexFlag1"].Value = this._currentRowIndexFlag;
            }
        }

        /// <summary>
        /// Disposes the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The wage-type grid is read-only, with no user adds or deletes, and has
        /// WagesTypeID and a hidden RowIndexFlag column. The threshold grid has QualityRate (0 to
        /// 100), QualityReward (-10000 to 10000) and a hidden RowIndexFlag1 bound to RowIndexFlag,
        /// in that order; CellValidated's indexes 0 and 1 depend on this order. The close button
        /// carries DialogResult.Cancel and is the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle wagesAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle wagesHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle wagesDefaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle wagesRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle wagesTypeIDStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle qualityAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle qualityHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle qualityDefaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle qualityRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle qualityRateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle qualityRewardStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PAM_0402));
            this.dgvWages = new C_DataGridView();
            this.WagesTypeID = new C_DGV_Column_ListBoxComboBox();
            this.RowIndexFlag = new DataGridViewTextBoxColumn();
            this.dgvQualityWages = new C_DataGridView();
            this.QualityRate = new C_DGV_Column_Digital();
            this.QualityReward = new C_DGV_Column_Digital();
            this.RowIndexFlag1 = new DataGridViewTextBoxColumn();
            this.btnCancel = new C_Button();
            this.btnSave = new C_Button();
            this.dkGroupBox1 = new DKGroupBox();
            this.txtPayPlanName = new C_TextBox();
            this.c_Label3 = new C_Label();
            this.cmbDefectFine = new C_ComboBox();
            this.cmbPayPlan = new C_ComboBox();
            this.lblDefectFine = new C_Label();
            this.lblPayPlan = new C_Label();
            this.splitContainer1 = new SplitContainer();
            ((ISupportInitialize)(this.dgvWages)).BeginInit();
            ((ISupportInitialize)(this.dgvQualityWages)).BeginInit();
            this.dkGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvWages
            // 
            this.dgvWages.AllowUserToAddRows = false;
            this.dgvWages.AllowUserToDeleteRows = false;
            this.dgvWages.AllowUserToModifyRows = true;
            wagesAlternatingStyle.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvWages.AlternatingRowsDefaultCellStyle = wagesAlternatingStyle;
            this.dgvWages.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvWages.CellBackColorReadOnly = SystemColors.Control;
            this.dgvWages.CellHeight = 23;
            this.dgvWages.ChildNodeColumnName = null;
            this.dgvWages.ChildNodeColumnText = null;
            this.dgvWages.ColumnDeep = 1;
            this.dgvWages.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            wagesHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            wagesHeaderStyle.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            wagesHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            wagesHeaderStyle.ForeColor = Color.White;
            wagesHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            wagesHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            wagesHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvWages.ColumnHeadersDefaultCellStyle = wagesHeaderStyle;
            this.dgvWages.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvWages.Columns.AddRange(new DataGridViewColumn[] {
            this.WagesTypeID,
            this.RowIndexFlag});
            this.dgvWages.ColumnTreeView = null;
            this.dgvWages.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            wagesDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            wagesDefaultStyle.BackColor = SystemColors.Window;
            wagesDefaultStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            wagesDefaultStyle.ForeColor = SystemColors.ControlText;
            wagesDefaultStyle.SelectionBackColor = SystemColors.Highlight;
            wagesDefaultStyle.SelectionForeColor = SystemColors.HighlightText;
            wagesDefaultStyle.WrapMode = DataGridViewTriState.False;
            this.dgvWages.DefaultCellStyle = wagesDefaultStyle;
            this.dgvWages.Dock = DockStyle.Fill;
            this.dgvWages.DynamicColumnName = "";
            this.dgvWages.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvWages.EnableHeadersVisualStyles = false;
            this.dgvWages.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvWages.HorizontalMergeColumn = null;
            this.dgvWages.IsAutoCountSum = true;
            this.dgvWages.IsAutoResizeColumns = false;
            this.dgvWages.IsClickF12 = false;
            this.dgvWages.IsOpenMergeCellFlag = false;
            this.dgvWages.IsSubTotalFlag = false;
            this.dgvWages.IsTopDeep = false;
            this.dgvWages.Location = new Point(0, 0);
            this.dgvWages.MergeColumnNames = null;
            this.dgvWages.MergeDetailColumnNames = null;
            this.dgvWages.MergeDetailOnlyColumn = null;
            this.dgvWages.MergeOnlyColumn = null;
            this.dgvWages.MultiSelect = false;
            this.dgvWages.Name = "dgvWages";
            this.dgvWages.ReadOnly = true;
            this.dgvWages.RefreshAtHscroll = false;
            this.dgvWages.RowHeadersWidth = 50;
            this.dgvWages.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            wagesRowsStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvWages.RowsDefaultCellStyle = wagesRowsStyle;
            this.dgvWages.RowTemplate.Height = 21;
            this.dgvWages.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvWages.Size = new Size(292, 532);
            this.dgvWages.SortOrderColumnName = null;
            this.dgvWages.TabIndex = 12;
            this.dgvWages.Tag = true;
            this.dgvWages.TotalSumColumns = null;
            this.dgvWages.ViewRowFilter = "";
            this.dgvWages.VirtualMode = true;
            this.dgvWages.SelectionChanged += new EventHandler(this.dgvWages_SelectionChanged);
            this.dgvWages.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgvGoods_UserDeletingRow);
            // 
            // WagesTypeID
            // 
            this.WagesTypeID.DataPropertyName = "WagesTypeID";
            wagesTypeIDStyle.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.WagesTypeID.DefaultCellStyle = wagesTypeIDStyle;
            this.WagesTypeID.HeaderText = "工价分类";
            this.WagesTypeID.Name = "WagesTypeID";
            this.WagesTypeID.ReadOnly = true;
            this.WagesTypeID.Resizable = DataGridViewTriState.True;
            this.WagesTypeID.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // RowIndexFlag
            // 
            this.RowIndexFlag.DataPropertyName = "RowIndexFlag";
            this.RowIndexFlag.HeaderText = "行索引标识";
            this.RowIndexFlag.Name = "RowIndexFlag";
            this.RowIndexFlag.ReadOnly = true;
            this.RowIndexFlag.Visible = false;
            // 
            // dgvQualityWages
            // 
            this.dgvQualityWages.AllowUserToModifyRows = true;
            qualityAlternatingStyle.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvQualityWages.AlternatingRowsDefaultCellStyle = qualityAlternatingStyle;
            this.dgvQualityWages.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvQualityWages.CellBackColorReadOnly = SystemColors.Control;
            this.dgvQualityWages.CellHeight = 23;
            this.dgvQualityWages.ChildNodeColumnName = null;
            this.dgvQualityWages.ChildNodeColumnText = null;
            this.dgvQualityWages.ColumnDeep = 1;
            this.dgvQualityWages.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            qualityHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            qualityHeaderStyle.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            qualityHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            qualityHeaderStyle.ForeColor = Color.White;
            qualityHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            qualityHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            qualityHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvQualityWages.ColumnHeadersDefaultCellStyle = qualityHeaderStyle;
            this.dgvQualityWages.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvQualityWages.Columns.AddRange(new DataGridViewColumn[] {
            this.QualityRate,
            this.QualityReward,
            this.RowIndexFlag1});
            this.dgvQualityWages.ColumnTreeView = null;
            this.dgvQualityWages.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            qualityDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            qualityDefaultStyle.BackColor = SystemColors.Window;
            qualityDefaultStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            qualityDefaultStyle.ForeColor = SystemColors.ControlText;
            qualityDefaultStyle.SelectionBackColor = SystemColors.Highlight;
            qualityDefaultStyle.SelectionForeColor = SystemColors.HighlightText;
            qualityDefaultStyle.WrapMode = DataGridViewTriState.False;
            this.dgvQualityWages.DefaultCellStyle = qualityDefaultStyle;
            this.dgvQualityWages.Dock = DockStyle.Fill;
            this.dgvQualityWages.DynamicColumnName = "";
            this.dgvQualityWages.EnableHeadersVisualStyles = false;
            this.dgvQualityWages.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvQualityWages.HorizontalMergeColumn = null;
            this.dgvQualityWages.IsAutoCountSum = true;
            this.dgvQualityWages.IsAutoResizeColumns = false;
            this.dgvQualityWages.IsClickF12 = false;
            this.dgvQualityWages.IsOpenMergeCellFlag = false;
            this.dgvQualityWages.IsSubTotalFlag = false;
            this.dgvQualityWages.IsTopDeep = false;
            this.dgvQualityWages.Location = new Point(0, 0);
            this.dgvQualityWages.MergeColumnNames = null;
            this.dgvQualityWages.MergeDetailColumnNames = null;
            this.dgvQualityWages.MergeDetailOnlyColumn = null;
            this.dgvQualityWages.MergeOnlyColumn = null;
            this.dgvQualityWages.MultiSelect = false;
            this.dgvQualityWages.Name = "dgvQualityWages";
            this.dgvQualityWages.RefreshAtHscroll = false;
            this.dgvQualityWages.RowHeadersWidth = 50;
            this.dgvQualityWages.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            qualityRowsStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvQualityWages.RowsDefaultCellStyle = qualityRowsStyle;
            this.dgvQualityWages.RowTemplate.Height = 21;
            this.dgvQualityWages.Size = new Size(734, 532);
            this.dgvQualityWages.SortOrderColumnName = null;
            this.dgvQualityWages.TabIndex = 13;
            this.dgvQualityWages.Tag = true;
            this.dgvQualityWages.TotalSumColumns = null;
            this.dgvQualityWages.ViewRowFilter = "";
            this.dgvQualityWages.VirtualMode = true;
            this.dgvQualityWages.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgvQualityWages_CellBeginEdit);
            this.dgvQualityWages.CellValidated += new DataGridViewCellEventHandler(this.dgvQualityWages_CellValidated);
            this.dgvQualityWages.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgvQualityWages_CellValidating);
            this.dgvQualityWages.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgvGoods_UserDeletingRow);
            // 
            // QualityRate
            // 
            this.QualityRate.DataPropertyName = "QualityRate";
            qualityRateStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            qualityRateStyle.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.QualityRate.DefaultCellStyle = qualityRateStyle;
            this.QualityRate.HeaderText = "质量区间开始(%)";
            this.QualityRate.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.QualityRate.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.QualityRate.Name = "QualityRate";
            this.QualityRate.Number = new Point(3, 2);
            this.QualityRate.Resizable = DataGridViewTriState.True;
            this.QualityRate.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // QualityReward
            // 
            this.QualityReward.DataPropertyName = "QualityReward";
            qualityRewardStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            qualityRewardStyle.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            qualityRewardStyle.Format = "#,##0.00";
            this.QualityReward.DefaultCellStyle = qualityRewardStyle;
            this.QualityReward.HeaderText = "奖罚金额";
            this.QualityReward.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.QualityReward.MinValue = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.QualityReward.Name = "QualityReward";
            this.QualityReward.Number = new Point(5, 2);
            this.QualityReward.Resizable = DataGridViewTriState.True;
            this.QualityReward.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // RowIndexFlag1
            // 
            this.RowIndexFlag1.DataPropertyName = "RowIndexFlag";
            this.RowIndexFlag1.HeaderText = "行标识";
            this.RowIndexFlag1.Name = "RowIndexFlag1";
            this.RowIndexFlag1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackgroundImage = ((Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(955, 639);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(86, 30);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = ((Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(863, 639);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(86, 30);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click_1);
            // 
            // dkGroupBox1
            // 
            this.dkGroupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dkGroupBox1.BackgroundImage = ((Image)(resources.GetObject("dkGroupBox1.BackgroundImage")));
            this.dkGroupBox1.Controls.Add(this.txtPayPlanName);
            this.dkGroupBox1.Controls.Add(this.c_Label3);
            this.dkGroupBox1.Controls.Add(this.cmbDefectFine);
            this.dkGroupBox1.Controls.Add(this.cmbPayPlan);
            this.dkGroupBox1.Controls.Add(this.lblDefectFine);
            this.dkGroupBox1.Controls.Add(this.lblPayPlan);
            this.dkGroupBox1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dkGroupBox1.ForeColor = SystemColors.ControlText;
            this.dkGroupBox1.IsMustInput = false;
            this.dkGroupBox1.Location = new Point(15, 12);
            this.dkGroupBox1.Name = "dkGroupBox1";
            this.dkGroupBox1.Size = new Size(1023, 83);
            this.dkGroupBox1.TabIndex = 51;
            this.dkGroupBox1.TabStop = false;
            this.dkGroupBox1.Text = "基础信息";
            // 
            // txtPayPlanName
            // 
            this.txtPayPlanName.BackColor = Color.Yellow;
            this.txtPayPlanName.BackgroundColor = SystemColors.Window;
            this.txtPayPlanName.ErrorMessage = "";
            this.txtPayPlanName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPayPlanName.IsMustInput = true;
            this.txtPayPlanName.Location = new Point(105, 52);
            this.txtPayPlanName.MaxLength = 20;
            this.txtPayPlanName.Name = "txtPayPlanName";
            this.txtPayPlanName.Size = new Size(130, 21);
            this.txtPayPlanName.TabIndex = 24;
            this.txtPayPlanName.TextValue = "";
            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = Color.Transparent;
            this.c_Label3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.ForeColor = Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label3.IsMustInput = true;
            this.c_Label3.Location = new Point(35, 55);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new Size(53, 12);
            this.c_Label3.TabIndex = 23;
            this.c_Label3.Text = "策略名称";
            // 
            // cmbDefectFine
            // 
            this.cmbDefectFine.BackColor = SystemColors.Window;
            this.cmbDefectFine.BackgroundColor = SystemColors.Window;
            this.cmbDefectFine.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDefectFine.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbDefectFine.FormattingEnabled = true;
            this.cmbDefectFine.Location = new Point(326, 23);
            this.cmbDefectFine.Name = "cmbDefectFine";
            this.cmbDefectFine.Size = new Size(135, 20);
            this.cmbDefectFine.TabIndex = 22;
            // 
            // cmbPayPlan
            // 
            this.cmbPayPlan.BackColor = SystemColors.Window;
            this.cmbPayPlan.BackgroundColor = SystemColors.Window;
            this.cmbPayPlan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPayPlan.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbPayPlan.FormattingEnabled = true;
            this.cmbPayPlan.Location = new Point(104, 23);
            this.cmbPayPlan.Name = "cmbPayPlan";
            this.cmbPayPlan.Size = new Size(130, 20);
            this.cmbPayPlan.TabIndex = 1;
            // 
            // lblDefectFine
            // 
            this.lblDefectFine.AutoSize = true;
            this.lblDefectFine.BackColor = Color.Transparent;
            this.lblDefectFine.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblDefectFine.ForeColor = Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.lblDefectFine.IsMustInput = true;
            this.lblDefectFine.Location = new Point(264, 28);
            this.lblDefectFine.Name = "lblDefectFine";
            this.lblDefectFine.Size = new Size(53, 12);
            this.lblDefectFine.TabIndex = 0;
            this.lblDefectFine.Text = "缺陷扣罚";
            // 
            // lblPayPlan
            // 
            this.lblPayPlan.AutoSize = true;
            this.lblPayPlan.BackColor = Color.Transparent;
            this.lblPayPlan.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblPayPlan.Location = new Point(35, 26);
            this.lblPayPlan.Name = "lblPayPlan";
            this.lblPayPlan.Size = new Size(53, 12);
            this.lblPayPlan.TabIndex = 0;
            this.lblPayPlan.Text = "工资方案";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.Location = new Point(11, 101);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgvWages);
            this.splitContainer1.Panel2.Controls.Add(this.dgvQualityWages);
            this.splitContainer1.Size = new Size(1030, 532);
            this.splitContainer1.SplitterDistance = 292;
            this.splitContainer1.TabIndex = 48;
            // 
            // F_PAM_0402
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(1054, 695);
            this.Controls.Add(this.dkGroupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.splitContainer1);
            this.IsSaveFormSize = false;
            this.Name = "F_PAM_0402";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新建、编辑产品品质、奖励";
            this.Load += new EventHandler(this.F_PAM_0402_Load);
            this.Shown += new EventHandler(this.F_PAM_0402_Shown);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.dkGroupBox1, 0);
            ((ISupportInitialize)(this.dgvWages)).EndInit();
            ((ISupportInitialize)(this.dgvQualityWages)).EndInit();
            this.dkGroupBox1.ResumeLayout(false);
            this.dkGroupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
