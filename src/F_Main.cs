/*
 * The main MDI window, whose menus open the piece-rate and HR screens. List screens are shared
 * Instance objects shown as maximized MDI children. One screen opens as a modeless window owned by
 * this one. The add form is created fresh each time, shown modally and then disposed. The title
 * includes the logged-in user's name, so LogInUserInfo.CurrentUser must be set before
 * construction.
 */
using System;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Basics.DockPanel;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.HRModule;
using Brisalin.IBOSS.PRD.Client.PAMModule;

namespace Brisalin.IBOSS.PRD.Client
{
    /// <summary>
    /// 主窗口：菜单打开各画面
    /// </summary>
    public class F_Main : Form
    {
        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuPAM;
        private ToolStripMenuItem mnuHR;

        public F_Main()
        {
            this.mnuMain = new MenuStrip();
            this.mnuPAM = new ToolStripMenuItem("计件工资(&P)");
            this.mnuHR = new ToolStripMenuItem("人事(&H)");
            this.mnuPAM.DropDownItems.Add(FormTitles.F_PAM_0102, null, (s, e) => ShowPanel(F_PAM_0102.Instance));
            this.mnuPAM.DropDownItems.Add(FormTitles.F_PAM_0201, null, (s, e) => ShowPanel(F_PAM_0201.Instance));
            this.mnuPAM.DropDownItems.Add(FormTitles.F_PAM_0202, null, (s, e) => ShowDialogForm(F_PAM_0202.Instance));
            this.mnuPAM.DropDownItems.Add(FormTitles.F_PAM_0301, null, (s, e) => ShowPanel(F_PAM_0301.Instance));
            // Each click builds a new form in Add mode, and using disposes it once the dialog
            // closes.
            this.mnuPAM.DropDownItems.Add(FormTitles.F_PAM_0402_ADD, null, (s, e) => { using (F_PAM_0402 form = new F_PAM_0402(Constant.FormMode.Add, 0)) { form.ShowDialog(this); } });
            this.mnuPAM.DropDownItems.Add(FormTitles.F_PAM_0603, null, (s, e) => ShowPanel(F_PAM_0603.Instance));
            // This item sits under the HR menu, not the piece-rate menu.
            this.mnuHR.DropDownItems.Add(FormTitles.F_PAM_0501, null, (s, e) => ShowPanel(F_PAM_0501.Instance));
            this.mnuMain.Items.Add(this.mnuPAM);
            this.mnuMain.Items.Add(this.mnuHR);
            this.mnuMain.Name = "mnuMain";
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            // The window must be an MDI container for ShowPanel to assign it as MdiParent.
            this.IsMdiContainer = true;
            this.Name = "F_Main";
            this.Size = new System.Drawing.Size(1100, 720);
            this.StartPosition = FormStartPosition.CenterScreen;
            // This throws if CurrentUser or its CurrentUserEntity is null.
            this.Text = "计件工资管理 - " + LogInUserInfo.CurrentUser.CurrentUserEntity.UserName;
        }

        /// <summary>
        /// 列表画面作为子画面打开；已打开时移到最前
        /// </summary>
        private void ShowPanel(DockPanelBase panel)
        {
            panel.MdiParent = this;
            panel.WindowState = FormWindowState.Maximized;
            // Show followed by Activate also brings an already open panel to the front.
            panel.Show();
            panel.Activate();
        }

        /// <summary>
        /// 对话框画面打开；已打开时移到最前
        /// </summary>
        private void ShowDialogForm(Form form)
        {
            // Show is called only for a hidden form, so an open one stays as it is and Activate
            // brings it forward.
            if (!form.Visible)
            {
                form.Show(this);
            }
            form.Activate();
        }
    }
}
