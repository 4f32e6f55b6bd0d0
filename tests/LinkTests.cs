/*
 * Covers two link screens: jobs linked to pay plans (list F_PAM_0102, dialog F_PAM_0103) and
 * products linked to wage categories (list F_PAM_0201, dialog F_PAM_0203). Each fact sets out the
 * dialog steps first, then clicks tsbtnAdd on the list, and afterwards checks the messages and the
 * list grid. Three facts save a new link and find it in the list. Two link an item that is already
 * linked and expect the save to be refused with the dialog still open. Codes, names and row
 * positions depend on the seeded data.
 */
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.PAMModule;
using Xunit;

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 工资方案关联工种，工价分类关联产品
    /// </summary>
    public class LinkTests
    {
        [Fact]
        public void NewJobPayPlanLinkShowsInTheList()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0102);
                F_PAM_0102 list = Ui.Open<F_PAM_0102>();
                Ui.When<F_PAM_0103>(dialog =>
                {
                    C_DataGridView plans = Ui.Get<C_DataGridView>(dialog, "dgvPayPlan");
                    C_DataGridView jobs = Ui.Get<C_DataGridView>(dialog, "dgvJobs");
                    Ui.Select(plans, 0);
                    // Plan row 0 already links J001 and J004, while plan row 2 has none, so J003
                    // typed under row 2 is a new link.
                    Assert.Equal(new[] { "J001", "J004" }, Ui.Column(jobs, "JobsCode"));
                    Ui.Select(plans, 2);
                    Assert.Empty(Ui.Column(jobs, "JobsCode"));
                    Ui.Type(jobs, jobs.NewRowIndex, "JobsCode", "J003");
                    // Typing a job code is expected to fill JobsName from that job, here 包装工 for
                    // J003.
                    Assert.Equal("包装工", jobs.Rows[0].Cells["JobsName"].Value);
                    Ui.Click(dialog, "btnSave");
                });
                Ui.Click(list, "tsbtnAdd");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, FormTitles.F_PAM_0103_ADD, "保存") }, Ui.Messages);
                C_DataGridView grid = Ui.Get<C_DataGridView>(list, "dgvJobsPayPlan");
                // The list is expected to hold the three earlier links, then the new J003 under
                // 包装工资方案.
                Assert.Equal(new[] { "J001", "J004", "J002", "J003" }, Ui.Column(grid, "JobsCode"));
                Assert.Equal("包装工资方案", grid.Rows[3].Cells["PayPlanName"].Value);
            });
        }

        [Fact]
        public void JobLinkedTwiceIsRefused()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0102);
                F_PAM_0102 list = Ui.Open<F_PAM_0102>();
                Ui.When<F_PAM_0103>(dialog =>
                {
                    C_DataGridView jobs = Ui.Get<C_DataGridView>(dialog, "dgvJobs");
                    Ui.Select(Ui.Get<C_DataGridView>(dialog, "dgvPayPlan"), 2);
                    // J001 already belongs to plan row 0, as the first fact shows, so linking it
                    // again under plan row 2 must be refused.
                    Ui.Type(jobs, jobs.NewRowIndex, "JobsCode", "J001");
                    Ui.Click(dialog, "btnSave");
                    // A refused save leaves the dialog open, so the test closes it itself. Only
                    // the MSG_CMN_W006 warning for 工种 is expected, and the list grid shows no
                    // rows.
                    Assert.True(dialog.Visible);
                    dialog.Close();
                });
                Ui.Click(list, "tsbtnAdd");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W006, "工种") }, Ui.Messages);
                Assert.Empty(Ui.Column(Ui.Get<C_DataGridView>(list, "dgvJobsPayPlan"), "JobsCode"));
            });
        }

        [Fact]
        public void ProductsLinkedToACategoryAreLookedUpDeletedAndSaved()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0201);
                F_PAM_0201 list = Ui.Open<F_PAM_0201>();
                Ui.When<F_PAM_0203>(dialog =>
                {
                    C_DataGridView categories = Ui.Get<C_DataGridView>(dialog, "dgvPayPlan");
                    C_DataGridView goods = Ui.Get<C_DataGridView>(dialog, "dgvGoods");
                    // Categories are listed as 杯类, 盘类 and 碗类, and row 2 (碗类) links only G003.
                    Assert.Equal(new[] { "杯类", "盘类", "碗类" }, Ui.Column(categories, "WagesTypeName"));
                    Ui.Select(categories, 2);
                    Assert.Equal(new[] { "G003" }, Ui.Column(goods, "GoodsCode"));
                    Ui.Type(goods, goods.NewRowIndex, "GoodsCode", "G999");
                    // An unknown code such as G999 leaves GoodsName empty. Retyping that same row
                    // as G005 must fill in 饭碗.
                    Assert.Equal("", goods.Rows[1].Cells["GoodsName"].Value + "");
                    Ui.Type(goods, 1, "GoodsCode", "G005");
                    Assert.Equal("饭碗", goods.Rows[1].Cells["GoodsName"].Value);
                    // Deleting row 0 drops the G003 link, so after the save the list holds G001,
                    // G002 and the new G005.
                    Ui.DeleteRow(goods, 0);
                    Ui.Click(dialog, "btnSave");
                });
                Ui.Click(list, "tsbtnAdd");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, FormTitles.F_PAM_0203_ADD, "保存") }, Ui.Messages);
                Assert.Equal(new[] { "G001", "G002", "G005" }, Ui.Column(Ui.Get<C_DataGridView>(list, "dgvJobsPayPlan"), "GoodsCode"));
            });
        }

        [Fact]
        public void ProductTypedBeforeChoosingACategoryIsLinkedOnceToTheFirstCategory()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0201);
                F_PAM_0201 list = Ui.Open<F_PAM_0201>();
                Ui.When<F_PAM_0203>(dialog =>
                {
                    C_DataGridView goods = Ui.Get<C_DataGridView>(dialog, "dgvGoods");
                    // With no category chosen, the dialog is expected to show G001, which belongs
                    // to the first category, 杯类. G004 (茶杯) typed here must be saved once, under
                    // 杯类, as the fourth list row.
                    Assert.Equal(new[] { "G001" }, Ui.Column(goods, "GoodsCode"));
                    Ui.Type(goods, goods.NewRowIndex, "GoodsCode", "G004");
                    Assert.Equal("茶杯", goods.Rows[1].Cells["GoodsName"].Value);
                    Ui.Click(dialog, "btnSave");
                });
                Ui.Click(list, "tsbtnAdd");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, FormTitles.F_PAM_0203_ADD, "保存") }, Ui.Messages);
                C_DataGridView grid = Ui.Get<C_DataGridView>(list, "dgvJobsPayPlan");
                Assert.Equal(new[] { "G001", "G002", "G003", "G004" }, Ui.Column(grid, "GoodsCode"));
                Assert.Equal("杯类", grid.Rows[3].Cells["WagesTypeName"].Value);
            });
        }

        [Fact]
        public void ProductLinkedTwiceIsRefused()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0201);
                Ui.When<F_PAM_0203>(dialog =>
                {
                    C_DataGridView goods = Ui.Get<C_DataGridView>(dialog, "dgvGoods");
                    Ui.Select(Ui.Get<C_DataGridView>(dialog, "dgvPayPlan"), 1);
                    // G001 already belongs to 杯类, so typing it under category row 1 must be
                    // refused with 产品编码不能重复, and the dialog stays open.
                    Ui.Type(goods, goods.NewRowIndex, "GoodsCode", "G001");
                    Ui.Click(dialog, "btnSave");
                    Assert.True(dialog.Visible);
                    dialog.Close();
                });
                // Here the list form is opened only after the dialog steps are set out, and
                // tsbtnAdd is clicked on it directly.
                Ui.Click(Ui.Open<F_PAM_0201>(), "tsbtnAdd");
                Assert.Equal(new[] { "产品编码不能重复" }, Ui.Messages);
            });
        }
    }
}
