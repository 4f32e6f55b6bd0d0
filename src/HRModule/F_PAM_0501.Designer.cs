#pragma warning disable 1591

namespace Brisalin.IBOSS.PRD.Client.HRModule
{
    partial class F_PAM_0501
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brisalin.IBOSS.PRD.Client.HRModule.F_PAM_0501));
            Brisalin.IBOSS.PRD.Client.DataModels.DKStaffEntity dkStaffEntity1 = new Brisalin.IBOSS.PRD.Client.DataModels.DKStaffEntity();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxCondition = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_GroupBox();
            this.txtRemarks = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_TextBox();
            this.comSettlementFlag = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox();
            this.c_Label3 = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Label();
            this.comAuditStatus = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox();
            this.c_Label2 = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Label();
            this.comAdministrationType = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox();
            this.c_Label4 = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Label();
            this.c_Label1 = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Label();
            this.dkStaffName = new Brisalin.IBOSS.PRD.Client.Controls.dkStaffSearchBox();
            this.btnSearch = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button();
            this.btnClearCondition = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button();
            this.tsrOperate = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_ToolStrip();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDisable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAdaptive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.dgvStaff = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView();
            this.StaffCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdminEXATypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REMARKS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RAPDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuditStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuditlDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SettlementFlag = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AdminEXAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AUDITSTATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxCondition.SuspendLayout();
            this.tsrOperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxCondition
            // 
            this.gbxCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCondition.BackColor = System.Drawing.Color.Transparent;
            this.gbxCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxCondition.BackgroundImage")));
            this.gbxCondition.Controls.Add(this.txtRemarks);
            this.gbxCondition.Controls.Add(this.comSettlementFlag);
            this.gbxCondition.Controls.Add(this.c_Label3);
            this.gbxCondition.Controls.Add(this.comAuditStatus);
            this.gbxCondition.Controls.Add(this.c_Label2);
            this.gbxCondition.Controls.Add(this.comAdministrationType);
            this.gbxCondition.Controls.Add(this.c_Label4);
            this.gbxCondition.Controls.Add(this.c_Label1);
            this.gbxCondition.Controls.Add(this.dkStaffName);
            this.gbxCondition.Controls.Add(this.btnSearch);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbxCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new System.Drawing.Point(0, 38);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new System.Drawing.Size(924, 80);
            this.gbxCondition.TabIndex = 1;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(428, 17);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(181, 21);
            this.txtRemarks.TabIndex = 11;
            this.txtRemarks.TextValue = "";
            // 
            // comSettlementFlag
            // 
            this.comSettlementFlag.BackgroundColor = System.Drawing.SystemColors.Window;
            this.comSettlementFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSettlementFlag.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comSettlementFlag.FormattingEnabled = true;
            this.comSettlementFlag.Location = new System.Drawing.Point(271, 44);
            this.comSettlementFlag.Name = "comSettlementFlag";
            this.comSettlementFlag.Size = new System.Drawing.Size(116, 20);
            this.comSettlementFlag.TabIndex = 4;
            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = System.Drawing.Color.Transparent;
            this.c_Label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label3.Location = new System.Drawing.Point(212, 48);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new System.Drawing.Size(53, 12);
            this.c_Label3.TabIndex = 3;
            this.c_Label3.Text = "结算标识";
            // 
            // comAuditStatus
            // 
            this.comAuditStatus.BackgroundColor = System.Drawing.SystemColors.Window;
            this.comAuditStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAuditStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comAuditStatus.FormattingEnabled = true;
            this.comAuditStatus.Location = new System.Drawing.Point(72, 46);
            this.comAuditStatus.Name = "comAuditStatus";
            this.comAuditStatus.Size = new System.Drawing.Size(134, 20);
            this.comAuditStatus.TabIndex = 6;
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label2.Location = new System.Drawing.Point(11, 50);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 5;
            this.c_Label2.Text = "审批状态";
            // 
            // comAdministrationType
            // 
            this.comAdministrationType.BackgroundColor = System.Drawing.SystemColors.Window;
            this.comAdministrationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAdministrationType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comAdministrationType.FormattingEnabled = true;
            this.comAdministrationType.Location = new System.Drawing.Point(271, 18);
            this.comAdministrationType.Name = "comAdministrationType";
            this.comAdministrationType.Size = new System.Drawing.Size(116, 20);
            this.comAdministrationType.TabIndex = 8;
            // 
            // c_Label4
            // 
            this.c_Label4.AutoSize = true;
            this.c_Label4.BackColor = System.Drawing.Color.Transparent;
            this.c_Label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label4.Location = new System.Drawing.Point(393, 21);
            this.c_Label4.Name = "c_Label4";
            this.c_Label4.Size = new System.Drawing.Size(29, 12);
            this.c_Label4.TabIndex = 7;
            this.c_Label4.Text = "备注";
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label1.Location = new System.Drawing.Point(212, 22);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 7;
            this.c_Label1.Text = "考核类别";
            // 
            // dkStaffName
            // 
            this.dkStaffName.DataSource = null;
            this.dkStaffName.Enabled = true;
            this.dkStaffName.IsMustInput = false;
            this.dkStaffName.Location = new System.Drawing.Point(13, 20);
            this.dkStaffName.Name = "dkStaffName";
            this.dkStaffName.PurviewType = ((byte)(0));
            this.dkStaffName.Size = new System.Drawing.Size(193, 21);
            dkStaffEntity1.AccountID = 0;
            dkStaffEntity1.ExProbationEndDate = null;
            dkStaffEntity1.Jobs = 0;
            dkStaffEntity1.JobsName = null;
            dkStaffEntity1.OPTimeStamp = new System.DateTime(((long)(0)));
            dkStaffEntity1.OrganizationID = 0;
            dkStaffEntity1.OrganizationName = null;
            dkStaffEntity1.Post = 0;
            dkStaffEntity1.PostName = null;
            dkStaffEntity1.StaffCode = null;
            dkStaffEntity1.StaffID = 0;
            dkStaffEntity1.StaffName = null;
            dkStaffEntity1.StaffStatus = 0;
            dkStaffEntity1.UserCode = null;
            dkStaffEntity1.UserID = 0;
            dkStaffEntity1.UserName = null;
            dkStaffEntity1.ValueFlag = false;
            this.dkStaffName.StaffEntity = dkStaffEntity1;
            this.dkStaffName.TabIndex = 0;
            this.dkStaffName.TxtUserBackColor = System.Drawing.SystemColors.Control;
            this.dkStaffName.UserCode = "";
            this.dkStaffName.UserName = null;
            this.dkStaffName.UserRow = null;
            this.dkStaffName.WhereCondition = "StaffStatus = 2 And ValueFlag = 1";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(742, 41);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Transparent;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(833, 41);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 10;
            this.btnClearCondition.Text = "清空条件(&C)";
            this.btnClearCondition.UseVisualStyleBackColor = false;
            this.btnClearCondition.Click += new System.EventHandler(this.btnClearCondition_Click);
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = System.Drawing.Color.Transparent;
            this.tsrOperate.BackgroundImage = global::Brisalin.IBOSS.PRD.Client.PAMModule.Properties.Resources.functionbackground;
            this.tsrOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsbtnDisable,
            this.toolStripSeparator1,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new System.Drawing.Size(936, 35);
            this.tsrOperate.TabIndex = 0;
            this.tsrOperate.Text = "toolStrip1";
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.AutoSize = false;
            this.tsbtnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new System.Drawing.Size(60, 25);
            this.tsbtnAdd.Text = "新建(&N)";
            this.tsbtnAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.AutoSize = false;
            this.tsbtnEdit.Enabled = false;
            this.tsbtnEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(60, 25);
            this.tsbtnEdit.Text = "编辑(&E)";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnDisable
            // 
            this.tsbtnDisable.AutoSize = false;
            this.tsbtnDisable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnDisable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnDisable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDisable.Name = "tsbtnDisable";
            this.tsbtnDisable.Size = new System.Drawing.Size(60, 25);
            this.tsbtnDisable.Text = "停用(&S)";
            this.tsbtnDisable.Click += new System.EventHandler(this.tsbtnDisable_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnAdaptive
            // 
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdaptive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new System.Drawing.Size(90, 25);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new System.EventHandler(this.tsbtnAdaptive_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(60, 25);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // dgvStaff
            // 
            this.dgvStaff.AllowUserToAddRows = false;
            this.dgvStaff.AllowUserToDeleteRows = false;
            this.dgvStaff.AllowUserToModifyRows = true;
            this.dgvStaff.AllowUserToOrderColumns = true;
            this.dgvStaff.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvStaff.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStaff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStaff.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvStaff.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvStaff.CellHeight = 23;
            this.dgvStaff.ChildNodeColumnName = null;
            this.dgvStaff.ChildNodeColumnText = null;
            this.dgvStaff.ColumnDeep = 1;
            this.dgvStaff.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStaff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStaff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StaffCode,
            this.StaffName,
            this.AdminEXATypeName,
            this.Amount,
            this.REMARKS,
            this.RAPDATE,
            this.username,
            this.AuditStatusName,
            this.aname,
            this.AuditlDate,
            this.SettlementFlag,
            this.AdminEXAID,
            this.AUDITSTATUS});
            this.dgvStaff.ColumnTreeView = null;
            this.dgvStaff.ContextMenuVisible = ((Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags)((Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.CopyCell | Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.CopyHeaderText)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStaff.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStaff.DynamicColumnName = "";
            this.dgvStaff.EnableHeadersVisualStyles = false;
            this.dgvStaff.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvStaff.HorizontalMergeColumn = null;
            this.dgvStaff.IsAutoCountSum = true;
            this.dgvStaff.IsAutoResizeColumns = false;
            this.dgvStaff.IsClickF12 = false;
            this.dgvStaff.IsOpenMergeCellFlag = false;
            this.dgvStaff.IsSubTotalFlag = false;
            this.dgvStaff.IsTopDeep = false;
            this.dgvStaff.Location = new System.Drawing.Point(0, 125);
            this.dgvStaff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvStaff.MergeColumnNames = null;
            this.dgvStaff.MergeDetailColumnNames = null;
            this.dgvStaff.MergeDetailOnlyColumn = null;
            this.dgvStaff.MergeOnlyColumn = null;
            this.dgvStaff.MultiSelect = false;
            this.dgvStaff.Name = "dgvStaff";
            this.dgvStaff.ReadOnly = true;
            this.dgvStaff.RefreshAtHscroll = false;
            this.dgvStaff.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStaff.RowHeadersWidth = 50;
            this.dgvStaff.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvStaff.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvStaff.RowTemplate.Height = 21;
            this.dgvStaff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaff.Size = new System.Drawing.Size(924, 206);
            this.dgvStaff.SortOrderColumnName = null;
            this.dgvStaff.TabIndex = 2;
            this.dgvStaff.Tag = true;
            this.dgvStaff.TotalSumColumns = null;
            this.dgvStaff.ViewRowFilter = "";
            this.dgvStaff.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaff_CellEnter);
            this.dgvStaff.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStaff_CellMouseDoubleClick);
            // 
            // StaffCode
            // 
            this.StaffCode.DataPropertyName = "StaffCode";
            this.StaffCode.HeaderText = "员工编号";
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.ReadOnly = true;
            // 
            // StaffName
            // 
            this.StaffName.DataPropertyName = "StaffName";
            this.StaffName.HeaderText = "员工姓名";
            this.StaffName.Name = "StaffName";
            this.StaffName.ReadOnly = true;
            // 
            // AdminEXATypeName
            // 
            this.AdminEXATypeName.DataPropertyName = "AdminEXATypeName";
            this.AdminEXATypeName.HeaderText = "行政考核类别";
            this.AdminEXATypeName.Name = "AdminEXATypeName";
            this.AdminEXATypeName.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "#,##0.00";
            this.Amount.DefaultCellStyle = dataGridViewCellStyle6;
            this.Amount.HeaderText = "考核金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // REMARKS
            // 
            this.REMARKS.DataPropertyName = "REMARKS";
            this.REMARKS.HeaderText = "备注";
            this.REMARKS.Name = "REMARKS";
            this.REMARKS.ReadOnly = true;
            // 
            // RAPDATE
            // 
            this.RAPDATE.DataPropertyName = "CreateTime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            dataGridViewCellStyle7.NullValue = null;
            this.RAPDATE.DefaultCellStyle = dataGridViewCellStyle7;
            this.RAPDATE.HeaderText = "记录日期";
            this.RAPDATE.Name = "RAPDATE";
            this.RAPDATE.ReadOnly = true;
            // 
            // username
            // 
            this.username.DataPropertyName = "cname";
            this.username.HeaderText = "记录人";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            // 
            // AuditStatusName
            // 
            this.AuditStatusName.DataPropertyName = "AuditStatusName";
            this.AuditStatusName.HeaderText = "审核状态";
            this.AuditStatusName.Name = "AuditStatusName";
            this.AuditStatusName.ReadOnly = true;
            // 
            // aname
            // 
            this.aname.DataPropertyName = "aname";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            this.aname.DefaultCellStyle = dataGridViewCellStyle8;
            this.aname.HeaderText = "审核人";
            this.aname.Name = "aname";
            this.aname.ReadOnly = true;
            // 
            // AuditlDate
            // 
            this.AuditlDate.DataPropertyName = "AuditlDate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            dataGridViewCellStyle9.NullValue = null;
            this.AuditlDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.AuditlDate.HeaderText = "审核日期";
            this.AuditlDate.Name = "AuditlDate";
            this.AuditlDate.ReadOnly = true;
            // 
            // SettlementFlag
            // 
            this.SettlementFlag.DataPropertyName = "SettlementFlag";
            this.SettlementFlag.HeaderText = "工资结算标识";
            this.SettlementFlag.Name = "SettlementFlag";
            this.SettlementFlag.ReadOnly = true;
            this.SettlementFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SettlementFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // AdminEXAID
            // 
            this.AdminEXAID.DataPropertyName = "AdminEXAID";
            this.AdminEXAID.HeaderText = "AdminEXAID";
            this.AdminEXAID.Name = "AdminEXAID";
            this.AdminEXAID.ReadOnly = true;
            this.AdminEXAID.Visible = false;
            // 
            // AUDITSTATUS
            // 
            this.AUDITSTATUS.DataPropertyName = "AUDITSTATUS";
            this.AUDITSTATUS.HeaderText = "AUDITSTATUS";
            this.AUDITSTATUS.Name = "AUDITSTATUS";
            this.AUDITSTATUS.ReadOnly = true;
            this.AUDITSTATUS.Visible = false;
            // 
            // F_PAM_0501
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 334);
            this.Controls.Add(this.dgvStaff);
            this.Controls.Add(this.gbxCondition);
            this.Controls.Add(this.tsrOperate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PAM_0501";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "行政奖惩";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PAM_0501_FormClosed);
            this.Load += new System.EventHandler(this.F_PAM_0501_Load);
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_GroupBox gbxCondition;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripButton tsbtnAdd;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripButton tsbtnDisable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button btnSearch;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button btnClearCondition;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView dgvStaff;
        private Brisalin.IBOSS.PRD.Client.Controls.dkStaffSearchBox dkStaffName;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox comAuditStatus;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Label c_Label2;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox comAdministrationType;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Label c_Label1;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox comSettlementFlag;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Label c_Label3;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_TextBox txtRemarks;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Label c_Label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdminEXATypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn REMARKS;
        private System.Windows.Forms.DataGridViewTextBoxColumn RAPDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditStatusName;
        private System.Windows.Forms.DataGridViewTextBoxColumn aname;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditlDate;
        private System.Windows.Forms.DataGridViewComboBoxColumn SettlementFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdminEXAID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AUDITSTATUS;
    }
}

#pragma warning restore 1591
