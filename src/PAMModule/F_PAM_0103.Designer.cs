using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;

namespace Brisalin.IBOSS.PRD.Client.PAMModule
{
    partial class F_PAM_0103
    {
        private IContainer components = null;

        private SplitContainer splitContainer1;
        private C_DataGridView dgvPayPlan;
        private C_DataGridView dgvJobs;
        private C_Button btnCancel;
        private C_Button btnSave;
        private DataGridViewTextBoxColumn PayPlanID;
        private DataGridViewTextBoxColumn PayPlanName;
        private DataGridViewTextBoxColumn JobsID;
        private DataGridViewTextBoxColumn JobsCode;
        private DataGridViewTextBoxColumn JobsName;
        private DataGridViewTextBoxColumn PayPlanID1;

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 画面设计

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PAM_0103));
            this.splitContainer1 = new SplitContainer();
            this.dgvPayPlan = new C_DataGridView();
            this.PayPlanID = new DataGridViewTextBoxColumn();
            this.PayPlanName = new DataGridViewTextBoxColumn();
            this.dgvJobs = new C_DataGridView();
            this.JobsID = new DataGridViewTextBoxColumn();
            this.JobsCode = new DataGridViewTextBoxColumn();
            this.JobsName = new DataGridViewTextBoxColumn();
            this.PayPlanID1 = new DataGridViewTextBoxColumn();
            this.btnCancel = new C_Button();
            this.btnSave = new C_Button();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.dgvPayPlan)).BeginInit();
            ((ISupportInitialize)(this.dgvJobs)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(12, 12);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgvPayPlan);
            this.splitContainer1.Panel2.Controls.Add(this.dgvJobs);
            this.splitContainer1.Size = new Size(649, 355);
            this.splitContainer1.SplitterDistance = 323;
            this.splitContainer1.TabIndex = 48;
            // 
            // dgvPayPlan
            // 
            this.dgvPayPlan.AllowUserToAddRows = false;
            this.dgvPayPlan.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(235, 235, 235);
            this.dgvPayPlan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(48, 58, 70);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvPayPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPayPlan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPayPlan.Columns.AddRange(new DataGridViewColumn[] {
            this.PayPlanID,
            this.PayPlanName});
            this.dgvPayPlan.Dock = DockStyle.Fill;
            this.dgvPayPlan.EnableHeadersVisualStyles = false;
            this.dgvPayPlan.MultiSelect = false;
            this.dgvPayPlan.Name = "dgvPayPlan";
            this.dgvPayPlan.ReadOnly = true;
            this.dgvPayPlan.RowHeadersWidth = 50;
            this.dgvPayPlan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayPlan.TabIndex = 0;
            this.dgvPayPlan.SelectionChanged += new System.EventHandler(this.dgvPayPlan_SelectionChanged);
            // 
            // PayPlanID
            // 
            this.PayPlanID.DataPropertyName = "PayPlanID";
            this.PayPlanID.HeaderText = "工资方案ID";
            this.PayPlanID.Name = "PayPlanID";
            this.PayPlanID.Visible = false;
            // 
            // PayPlanName
            // 
            this.PayPlanName.DataPropertyName = "PayPlanName";
            this.PayPlanName.HeaderText = "工资方案名称";
            this.PayPlanName.Name = "PayPlanName";
            this.PayPlanName.Width = 200;
            // 
            // dgvJobs
            // 
            dataGridViewCellStyle3.BackColor = Color.FromArgb(235, 235, 235);
            this.dgvJobs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(48, 58, 70);
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvJobs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvJobs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvJobs.Columns.AddRange(new DataGridViewColumn[] {
            this.JobsID,
            this.JobsCode,
            this.JobsName,
            this.PayPlanID1});
            this.dgvJobs.Dock = DockStyle.Fill;
            this.dgvJobs.EnableHeadersVisualStyles = false;
            this.dgvJobs.MultiSelect = false;
            this.dgvJobs.Name = "dgvJobs";
            this.dgvJobs.RowHeadersWidth = 50;
            this.dgvJobs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvJobs.TabIndex = 41;
            this.dgvJobs.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgvJobs_CellBeginEdit);
            this.dgvJobs.CellValueChanged += new DataGridViewCellEventHandler(this.dgvJobs_CellValueChanged);
            this.dgvJobs.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgvJobs_UserDeletingRow);
            // 
            // JobsID
            // 
            this.JobsID.DataPropertyName = "JobsID";
            this.JobsID.HeaderText = "工种ID";
            this.JobsID.Name = "JobsID";
            this.JobsID.ReadOnly = true;
            this.JobsID.Visible = false;
            // 
            // JobsCode
            // 
            this.JobsCode.DataPropertyName = "JobsCode";
            this.JobsCode.HeaderText = "工种编码";
            this.JobsCode.Name = "JobsCode";
            // 
            // JobsName
            // 
            this.JobsName.DataPropertyName = "JobsName";
            this.JobsName.HeaderText = "工种名称";
            this.JobsName.Name = "JobsName";
            this.JobsName.ReadOnly = true;
            // 
            // PayPlanID1
            // 
            this.PayPlanID1.DataPropertyName = "PayPlanID";
            this.PayPlanID1.HeaderText = "PayPlanID";
            this.PayPlanID1.Name = "PayPlanID1";
            this.PayPlanID1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackgroundImage = ((Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(574, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(86, 30);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = ((Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(482, 372);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(86, 30);
            this.btnSave.TabIndex = 49;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_PAM_0103
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(673, 414);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PAM_0103";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新建、编辑工种工资方案";
            this.Load += new System.EventHandler(this.F_PAM_0103_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPayPlan)).EndInit();
            ((ISupportInitialize)(this.dgvJobs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
