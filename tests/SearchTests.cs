/*
 * Checks the search panels of the F_PAM_0102, F_PAM_0201 and F_PAM_0301 list screens, each opened
 * from the main menu. Each test sets condition controls and clicks btnSearch. Conditions stay set
 * until btnClearCondition, so each later search adds to the earlier ones. A search that finds no
 * rows is expected to show MSG_CMN_I002. The first test also checks that tsbtnAdaptive resizes
 * columns and that tsbtnClose disposes the form and releases its Instance.
 */
using System;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.PAMModule;
using Xunit;

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 列表画面的查询
    /// </summary>
    public class SearchTests
    {
        [Fact]
        public void JobPayPlansFilterClearFitAndClose()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0102);
                F_PAM_0102 form = Ui.Open<F_PAM_0102>();
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvJobsPayPlan");
                Ui.Get<C_TextBox>(form, "txtJobsCode").Text = "J00";
                Ui.Click(form, "btnSearch");
                // "J00" matches all three codes. The expected order J001, J004, J002 shows the
                // rows are not sorted by code.
                Assert.Equal(new[] { "J001", "J004", "J002" }, Ui.Column(grid, "JobsCode"));

                // The code condition stays set, so this search combines the code and pay-plan
                // name.
                Ui.Get<C_TextBox>(form, "txtPayPlanName").Text = "烧成";
                Ui.Click(form, "btnSearch");
                Assert.Equal(new[] { "烧成工" }, Ui.Column(grid, "JobsName"));

                Ui.Get<C_TextBox>(form, "txtJobsName").Text = "成型";
                Ui.Click(form, "btnSearch");
                // All three conditions together match nothing: the grid is empty and one message
                // is expected.
                Assert.Empty(Ui.Column(grid, "JobsCode"));
                Assert.Equal(new[] { Messages.MSG_CMN_I002 }, Ui.Messages);

                Ui.Click(form, "btnClearCondition");
                // The joined texts equal "" only if every condition box is empty.
                Assert.Equal("", Ui.Get<C_TextBox>(form, "txtJobsCode").Text + Ui.Get<C_TextBox>(form, "txtPayPlanName").Text + Ui.Get<C_TextBox>(form, "txtJobsName").Text);
                Ui.Click(form, "btnSearch");
                // With no conditions, all three job rows come back.
                Assert.Equal(3, grid.Rows.Count);

                int width = grid.Columns["PayPlanName"].Width;
                Ui.Click(form, "tsbtnAdaptive");
                // Only a change of width is checked, not its new value.
                Assert.NotEqual(width, grid.Columns["PayPlanName"].Width);

                Ui.Click(form, "tsbtnClose");
                Assert.True(form.IsDisposed);
                // After closing, Instance no longer refers to the disposed form.
                Assert.NotSame(form, F_PAM_0102.Instance);
            });
        }

        [Fact]
        public void ProductWageCategoriesFilterByCategoryAndProductCode()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0201);
                F_PAM_0201 form = Ui.Open<F_PAM_0201>();
                // This screen's grid field has the same name as the job pay-plan grid.
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvJobsPayPlan");
                Ui.Get<C_TextBox>(form, "txtWagesTypeName").Text = "杯";
                Ui.Click(form, "btnSearch");
                Assert.Equal(new[] { "白瓷杯" }, Ui.Column(grid, "GoodsName"));

                // The category condition is cleared first, so the product-code search is not
                // combined with it.
                Ui.Click(form, "btnClearCondition");
                Ui.Get<C_TextBox>(form, "txtGoodsCode").Text = "G002";
                Ui.Click(form, "btnSearch");
                Assert.Equal(new[] { "盘类" }, Ui.Column(grid, "WagesTypeName"));
                // No message box is expected, because a row was found.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void PieceRateStrategiesFilterByNameAndPayPlan()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0301);
                F_PAM_0301 form = Ui.Open<F_PAM_0301>();
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvJobsPayPlan");
                Ui.Get<C_TextBox>(form, "txtName").Text = "成型";
                Ui.Click(form, "btnSearch");
                Assert.Equal(new[] { "成型计件策略" }, Ui.Column(grid, "PieceTacticsName"));
                // The procedures of a strategy appear as one comma-joined string.
                Assert.Equal(new[] { "成型,修坯" }, Ui.Column(grid, "PieceProcedure"));
                // The flag cells are checked through FormattedValue, which is compared as a bool.
                Assert.Equal(true, grid.Rows[0].Cells["DamageFlag"].FormattedValue);
                Assert.Equal(false, grid.Rows[0].Cells["UnqualifiedFlag"].FormattedValue);

                // Pay plan 2 has no strategy yet, so this search finds nothing.
                Ui.Get<C_ComboBox>(form, "cmbPayPlan").SelectedValue = 2;
                Ui.Click(form, "btnSearch");
                Assert.Empty(Ui.Column(grid, "PieceTacticsName"));
                Assert.Equal(new[] { Messages.MSG_CMN_I002 }, Ui.Messages);

                Ui.Click(form, "btnClearCondition");
                Ui.Click(form, "btnSearch");
                Assert.Equal(new[] { "成型工资方案" }, Ui.Column(grid, "PayPlanName"));
            });
        }
    }
}
