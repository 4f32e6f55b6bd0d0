/*
 * Loads one month's payroll rows into a grid, lets the user edit the adjustment amount and
 * remarks, and saves the edited table back through the service. The month picker is turned into a
 * yyyyMM key for the payroll query. Each loaded row gets its total as the sum of six amount
 * columns, and the grid recomputes that sum when an adjustment cell is validated. Rows whose audit
 * status is "1" have their adjustment and remark cells locked after every search and every sort.
 * Saving sends the whole bound table and then reruns the search, so the grid shows what was
 * stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.IBOSS.PRD.Basics.DockPanel;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.PAMModule {
    /// <summary>
    /// 工资调整
    /// </summary>
    public partial class F_PAM_0603 : DockPanelBase {
        #region Fields

        /// <summary>
        /// Backing field for Instance; it is cleared in F_PAM_0603_FormClosed so the next access
        /// builds a fresh form instead of returning a disposed one.
        /// </summary>
        private static F_PAM_0603 _instance = null;

        /// <summary>
        /// Row index that btnSearch_Click tries to reselect after reloading; -1 means no row is
        /// restored.
        /// </summary>
        private int _selectedRow = -1;

        #endregion

        #region Constructors

        public F_PAM_0603() {

            this.InitializeComponent();

            this.Text = FormTitles.F_PAM_0603;
            this.gbxCondition.Text = "查询条件";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Creates the form lazily on first access and returns that same object until the form is
        /// closed.
        /// </summary>
        public static F_PAM_0603 Instance {
            get {
                if ( _instance == null ) {
                    _instance = new F_PAM_0603();
                }

                return _instance;
            }
        }

        #endregion

        #region Methods

        private void F_PAM_0603_Load(object sender, EventArgs e) {

            // Turned off so the grid shows only the designer-defined columns; the hidden StaffID
            // and AuditStatus columns are still needed by name in the handlers below.
            this.dgvPayroll.AutoGenerateColumns = false;
            var datetimeNow = DateTime.Now.Date;
            // Defaults the picker to the first day of the current month; only its year and month
            // are ever read.
            this.dtpStartTime.Value = new DateTime( datetimeNow.Year, datetimeNow.Month, 1 );
            

        }

        private void tsbtnClose_Click(object sender, EventArgs e) {

            base.Close();
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e) {

            
        }

        private void F_PAM_0603_FormClosed(object sender, FormClosedEventArgs e) {

            _instance = null;
        }

        private void btnChange_Click(object sender, EventArgs e) {

            try {

                var dt = this.dgvPayroll.DataSource as DataTable;

                // Nothing is bound or the month has no rows, so there is nothing to save.
                if (dt == null || dt.Rows.Count == 0) {
                    return;
                }

                // The whole bound table goes to the service, not just the changed rows; a positive
                // count is treated as success.
                var returnValue = (int)this.DoAsync(() => {
                    return PAMModuleProxy.Service.SavePayrollChange(dt);
                });

                if ( returnValue > 0 ) {
                    MessageBox.Show( string.Format( Messages.MSG_CMN_I001, this.Text, "保存" ), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                }

                // Reloads the month so the grid reflects stored values and the audit-status locks
                // are applied again.
                this.btnSearch_Click( sender, e );

            }
            catch ( Exception exception ) {
                ExceptionManager.HandleEventException( this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exception );
            }
        }

        private void dgvPayroll_SelectionChanged(object sender, EventArgs e) {
            try
            {
                if (this.dgvPayroll.CurrentCell != null)
                {
                    // Stores the row index that btnSearch_Click uses to put the cursor back after
                    // a reload.
                    this._selectedRow = this.dgvPayroll.CurrentCell.RowIndex;
                    var staffid = Convert.ToInt32(this.dgvPayroll.Rows[this._selectedRow].Cells["staffid"].Value.ToString());
                    var yyyymm = this.dgvPayroll.Rows[this._selectedRow].Cells["YYYYMM"].Value.ToString();

                    var dt = (DataSet)this.DoAsync(() =>
                    {
                        return PAMModuleProxy.Service.GetPayrollInfo(yyyymm, staffid);
                    });

                    if (dt != null)
                    {


                    }
                }
            }
            catch (Exception exError)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exError);
            }
        }

        private void tsbtnPay_Click(object sender, EventArgs e) {
            
        }

        private void btnSearch_Click(object sender, EventArgs e) {

            try {



                // Taken before the grid is rebound, because rebinding resets the current cell.
                var index = this._selectedRow;

                // Disabled for the duration of the service call and re-enabled either after it
                // returns or in the catch block.
                this.btnSearch.Enabled = false;

                var year = this.dtpStartTime.Value.Year.ToString();
                // Zero-pads the month, e.g. September 2014 gives "2014" + "09", so the query key
                // is "201409".
                var month = this.dtpStartTime.Value.Month.ToString().Length < 2 ? "0" + this.dtpStartTime.Value.Month.ToString() : this.dtpStartTime.Value.Month.ToString();

                var returnValue = (DataSet)this.DoAsync(() =>
                {
                    return PAMModuleProxy.Service.GetPayroll(year + month);
                });

                this.btnSearch.Enabled = true;

                if (returnValue != null) {

                    foreach ( DataRow row in returnValue.Tables[0].Rows ) {
                        // Total = Piecework + DamageSubsidy + RepairSubsidy + QualityEXA +
                        // AdminEXA + ADAmount, the same formula dgvPayroll_CellValidated uses
                        // after an edit.
                        row["TotalAmount"] = Convert.ToDecimal( row["Piecework"] ) + 
                            Convert.ToDecimal( row["DamageSubsidy"] ) + 
                            Convert.ToDecimal( row["RepairSubsidy"] ) + 
                            Convert.ToDecimal( row["QualityEXA"] ) + 
                            Convert.ToDecimal( row["AdminEXA"] ) +
                            Convert.ToDecimal( row["ADAmount"] );
                    }

                    this.DataSource = returnValue;

                    if ( this.DataSource != null && this.DataSource.Tables.Count > 0 ) {

                        this.dgvPayroll.DataSource = this.DataSource.Tables[0];

                        if ( this.DataSource.Tables[0].Rows.Count <= 0 ) {

                            MessageBox.Show( Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        }
                        else {

                            if (index >= 0)
                            {
                                // Clamps the restored row when the reload returned fewer rows;
                                // e.g. index 7 with 5 rows selects row 4, the last one.
                                if (index >= returnValue.Tables[0].Rows.Count)
                                {
                                    this.dgvPayroll.CurrentCell = this.dgvPayroll.Rows[this.dgvPayroll.Rows.Count - 1].Cells["YYYYMM"];
                                }
                                else
                                {
                                    this.dgvPayroll.CurrentCell = this.dgvPayroll.Rows[index].Cells["YYYYMM"];
                                }
                            }
                            
                        }
                    }
                }

                // Runs even when the query returned null, in which case it walks whatever rows are
                // already in the grid.
                foreach ( DataGridViewRow row in this.dgvPayroll.Rows ) {
                    var auditStatus = row.Cells["AuditStatus"].Value;
                    // Audit status "1" locks the only two editable columns, adjustment amount and
                    // remarks, on that row.
                    if ( auditStatus.ToString() == "1" ) {
                        row.Cells["ADAmount"].ReadOnly = true;
                        row.Cells["Remarks"].ReadOnly = true;
                    }
                }

                this.dgvPayroll.IsSetInputColumnsColor = true;
            }
            catch ( Exception exception ) {

                this.btnSearch.Enabled = true;
                ExceptionManager.HandleEventException( this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exception );
            }
        }

        private void tsbtnClose_Click_1( object sender, EventArgs e ) {

            this.Close();
        }

        private void tsbtnAdaptive_Click_1( object sender, EventArgs e ) {

            this.dgvPayroll.AutoResizeColumns( DataGridViewAutoSizeColumnsMode.AllCells );
        }

        private void F_PAM_0603_Shown( object sender, EventArgs e ) {
            this.dgvPayroll.IsSetInputColumnsColor = true;
        }

        private void dgvPayroll_CellValidated( object sender, DataGridViewCellEventArgs e ) {
            try
            {
                // Ignores header-row events, which report a negative row index.
                if (e.RowIndex < 0)
                {

                    return;
                }

                var gridRow = this.dgvPayroll.Rows[e.RowIndex];
                var column = this.dgvPayroll.Columns[e.ColumnIndex];

                if (column.Name == "ADAmount") {
                    var adAmount = gridRow.Cells[e.ColumnIndex].FormattedValue;

                    // An emptied adjustment cell is stored as 0 so the sum below still has a
                    // number for it.
                    if (adAmount == null || adAmount.ToString() == string.Empty) {

                        gridRow.Cells["ADAmount"].Value = 0;
                    }

                    // Recomputes the row total after an adjustment edit; e.g. 100 + 10 + 5 − 20 +
                    // 0 with an empty adjustment (now 0) gives 95.
                    gridRow.Cells["TotalAmount"].Value = Convert.ToDecimal(gridRow.Cells["Piecework"].Value) +
                            Convert.ToDecimal(gridRow.Cells["DamageSubsidy"].Value) +
                            Convert.ToDecimal(gridRow.Cells["RepairSubsidy"].Value) +
                            Convert.ToDecimal(gridRow.Cells["QualityEXA"].Value) +
                            Convert.ToDecimal(gridRow.Cells["AdminEXA"].Value) +
                            Convert.ToDecimal(gridRow.Cells["ADAmount"].Value);
                }
            }
            catch ( Exception exception ) {
                ExceptionManager.HandleEventException( this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exception );
            }
        }

        private void dgvPayroll_Sorted( object sender, EventArgs e ) {
            // Sorting changes row order, so the lock is applied again from each row's own
            // AuditStatus value rather than from its position.
            foreach ( DataGridViewRow row in this.dgvPayroll.Rows ) {
                var auditStatus = row.Cells["AuditStatus"].Value;
                if ( auditStatus.ToString() == "1" ) {
                    row.Cells["ADAmount"].ReadOnly = true;
                    row.Cells["Remarks"].ReadOnly = true;
                }
            }

            this.dgvPayroll.IsSetInputColumnsColor = true;
        }

        #endregion
    }

}
