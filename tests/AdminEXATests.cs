/*
 * Checks the search conditions and the disable and edit checks of the administrative reward and
 * punishment list F_PAM_0501, and provides Open and Search, which AdminEXAEditTests also uses.
 * Every fact starts from the same five seeded records in a fixed REMARKS order. In that order, row
 * 0 is 月度表扬, row 1 is not awaiting approval and row 3 is already settled.
 */
using System.Data;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.HRModule;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Xunit;

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 行政奖惩的查询与停用
    /// </summary>
    public class AdminEXATests
    {
        internal static F_PAM_0501 Open(Client.F_Main main)
        {
            Ui.Menu(main, FormTitles.F_PAM_0501);
            return Ui.Open<F_PAM_0501>();
        }

        internal static C_DataGridView Search(F_PAM_0501 form)
        {
            Ui.Click(form, "btnSearch");
            return Ui.Get<C_DataGridView>(form, "dgvStaff");
        }

        [Fact]
        public void FiltersByAuditSettlementCategoryAndRemarksThenClear()
        {
            Ui.Run(main =>
            {
                F_PAM_0501 form = Open(main);
                Assert.Equal(new[] { "月度表扬", "迟到三次", "违反操作规程", "迟到", "审批不通过" }, Ui.Column(Search(form), "REMARKS"));

                // Audit status 0 narrows the five records to 月度表扬 and 迟到; adding settlement flag
                // "1" keeps only 迟到, so the conditions combine.
                Ui.Get<C_ComboBox>(form, "comAuditStatus").SelectedValue = 0;
                Assert.Equal(new[] { "月度表扬", "迟到" }, Ui.Column(Search(form), "REMARKS"));
                Ui.Get<C_ComboBox>(form, "comSettlementFlag").SelectedValue = "1";
                Assert.Equal(new[] { "迟到" }, Ui.Column(Search(form), "REMARKS"));

                Ui.Click(form, "btnClearCondition");
                // Each further condition is tried from cleared conditions: type 1 alone gives 迟到三次
                // and 迟到.
                Ui.Get<C_ComboBox>(form, "comAdministrationType").SelectedValue = 1;
                Assert.Equal(new[] { "迟到三次", "迟到" }, Ui.Column(Search(form), "REMARKS"));
                Ui.Click(form, "btnClearCondition");
                Ui.Get<C_TextBox>(form, "txtRemarks").Text = "规程";
                C_DataGridView grid = Search(form);
                Assert.Equal(new[] { "违反操作规程" }, Ui.Column(grid, "REMARKS"));
                // The record found by the remarks text "规程" is expected to show 审核员 in the aname
                // column.
                Assert.Equal(new[] { "审核员" }, Ui.Column(grid, "aname"));
            });
        }

        [Fact]
        public void DisableAfterConfirmationRemovesTheRecord()
        {
            Ui.Run(main =>
            {
                F_PAM_0501 form = Open(main);
                C_DataGridView grid = Search(form);
                Ui.Select(grid, 0);
                // With DialogResult.Yes set ahead of tsbtnDisable, the MSG_CMN_Q002 confirmation
                // is expected to be followed by success, and 月度表扬 must drop out of the results.
                Ui.Answer(DialogResult.Yes);
                Ui.Click(form, "tsbtnDisable");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_Q002, "该信息", "停用"), "操作成功。" }, Ui.Messages);
                Assert.DoesNotContain("月度表扬", Ui.Column(Search(form), "REMARKS"));
            });
        }

        [Fact]
        public void DisableAndEditRefuseAuditedOrSettledRows()
        {
            Ui.Run(main =>
            {
                F_PAM_0501 form = Open(main);
                C_DataGridView grid = Search(form);
                Ui.Select(grid, 1);
                Ui.Click(form, "tsbtnDisable");
                Ui.Click(form, "tsbtnEdit");
                Ui.Select(grid, 3);
                Ui.Click(form, "tsbtnDisable");
                Ui.Click(form, "tsbtnEdit");
                // Row 1 is refused for both disable and edit as not awaiting approval, and row 3
                // for both as already settled. No confirmation is asked, and all five records
                // remain.
                Assert.Equal(new[] { "数据不是待审批状态", "数据不是待审批状态", "已经结算不能停用", "已经结算不能停用" }, Ui.Messages);
                Assert.Equal(5, Search(form).Rows.Count);
            });
        }

        [Fact]
        public void DisableWithAStaleTimestampChangesNothing()
        {
            Ui.Run(main =>
            {
                F_PAM_0501 form = Open(main);
                C_DataGridView grid = Search(form);
                // Record 1 is edited through PAMModuleProxy.Service after the grid was loaded.
                // Disabling row 0 is then expected to fail with 数据已被修改, and the other edit must
                // remain.
                DataTable record = PAMModuleProxy.Service.GetAdminEXAByID(1).Data.Tables[0];
                record.Rows[0]["Remarks"] = "他人已修改";
                PAMModuleProxy.Service.EditAdminEXA(record);

                Ui.Select(grid, 0);
                Ui.Answer(DialogResult.Yes);
                Ui.Click(form, "tsbtnDisable");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_Q002, "该信息", "停用"), "数据已被修改" }, Ui.Messages);
                Assert.Contains("他人已修改", Ui.Column(Search(form), "REMARKS"));
            });
        }
    }
}
