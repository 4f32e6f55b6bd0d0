/*
 * A base for search boxes: a read-only text box fills the space left of a narrow "..." button.
 * Pressing Enter in the text box or clicking the button calls the abstract Search. Each subclass
 * opens its chooser there and writes the result back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;

namespace Brisalin.IBOSS.PRD.Client.Controls
{
    /// <summary>
    /// 检索框：只读文本框显示所选内容，按钮或回车打开选择画面
    /// </summary>
    public abstract class dkSearchBoxBase : UserControl
    {
        protected C_TextBox txtValue;
        protected C_Button btnSearch;

        protected dkSearchBoxBase()
        {
            this.txtValue = new C_TextBox();
            this.btnSearch = new C_Button();
            this.txtValue.Dock = DockStyle.Fill;
            this.txtValue.Name = "txtValue";
            // Because the box is read-only, its value can only come from Search, not from typing.
            this.txtValue.ReadOnly = true;
            this.txtValue.KeyDown += new KeyEventHandler(this.txtValue_KeyDown);
            this.btnSearch.Dock = DockStyle.Right;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "...";
            this.btnSearch.Width = 24;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // The Fill text box gets whatever width the Right-docked 24-pixel button leaves.
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnSearch);
            this.Size = new Size(200, 21);
        }

        public bool IsMustInput { get; set; }

        /// <summary>
        /// 打开选择画面，选择后设置所选内容
        /// </summary>
        protected abstract void Search();

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }
    }
}
