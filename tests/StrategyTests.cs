/*
 * Tests creating, editing and rejecting piece-rate strategies in the F_PAM_0302 dialog, opened
 * from the F_PAM_0301 list. PickProcedures answers the procedure picker that a
 * dkProcedureSearchBox opens, ticking procedures by name. Dialog steps run as Ui.When scripts
 * queued before the click that opens the dialog. Message boxes they raise collect in Ui.Messages,
 * which each test checks once the dialog is gone. Where a test depends on how cells are committed
 * and where focus goes, it types through ClickCell, TypeKeys and Press, which follow the real
 * mouse and keyboard path.
 */
using System.Linq;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.Controls.SearchTextBox;
using Brisalin.IBOSS.PRD.Client.PAMModule;
using Xunit;

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 计件工资策略的新建与编辑
    /// </summary>
    public class StrategyTests
    {
        /// <summary>
        /// 在工序选择画面勾选指定的工序并确定
        /// </summary>
        private static void PickProcedures(dkProcedureSearchBox box, params string[] names)
        {
            // The picker script is queued first because clicking btnSearch opens the picker. The
            // script is what clicks btnOK to close it.
            Ui.When<dkSearchForm>(picker =>
            {
                C_DataGridView list = Ui.Get<C_DataGridView>(picker, "dgvList");
                // A procedure named 旧工序 must never be offered in the picker.
                Assert.DoesNotContain("旧工序", Ui.Column(list, "ProcedureName"));
                foreach (System.Windows.Forms.DataGridViewRow row in list.Rows)
                {
                    // Every row is set, ticking listed names and unticking the rest, so earlier
                    // choices are replaced. Called with no names, it leaves nothing ticked.
                    row.Cells["Selected"].Value = names.Contains((string)row.Cells["ProcedureName"].Value);
                }
                Ui.Click(picker, "btnOK");
            });
            Ui.Click(box, "btnSearch");
        }

        [Fact]
        public void NewStrategyIsSavedFoundAndReopened()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0301);
                F_PAM_0301 list = Ui.Open<F_PAM_0301>();
                Ui.When<F_PAM_0302>(dialog =>
                {
                    Ui.Get<C_TextBox>(dialog, "txtPayPlanName").Text = "烧成计件策略";
                    Ui.Get<C_ComboBox>(dialog, "cmbPayPlan").SelectedValue = 2;
                    PickProcedures(Ui.Get<dkProcedureSearchBox>(dialog, "dkPieceProcedure"), "成型", "修坯");
                    PickProcedures(Ui.Get<dkProcedureSearchBox>(dialog, "dkQualityBaseProcedure"), "施釉");
                    Assert.Equal("成型,修坯", Ui.Get<dkProcedureSearchBox>(dialog, "dkPieceProcedure").Text);

                    C_DataGridView wages = Ui.Get<C_DataGridView>(dialog, "dgvWages");
                    C_DataGridView quality = Ui.Get<C_DataGridView>(dialog, "dgvQualityWages");
                    Ui.Select(wages, 0);
                    // The damage subsidy rate is entered before the standard wage, so the wage
                    // entry can derive the subsidy from it.
                    Ui.Type(wages, 0, "DamageSubsidyRate", "1.5");
                    // 标准工价用键盘输入，Tab 后工价表格停在下一格的编辑中；再点质量区间表格的新行输入
                    Ui.ClickCell(wages, 0, "StandardWages");
                    Ui.TypeKeys("2");
                    Ui.Press(System.Windows.Forms.Keys.Tab);
                    // Tab leaves the wage grid editing its next cell, and the click on the quality
                    // grid below starts from that state.
                    Assert.True(wages.IsCurrentCellInEditMode);
                    // DamageSubsidy 3 = standard wage 2 × rate 1.5. RepairSubsidy is expected to
                    // equal the standard wage, 2.
                    Assert.Equal(3m, System.Convert.ToDecimal(wages.Rows[0].Cells["DamageSubsidy"].Value));
                    Assert.Equal(2m, System.Convert.ToDecimal(wages.Rows[0].Cells["RepairSubsidy"].Value));
                    Ui.ClickCell(quality, quality.NewRowIndex, "QualityRate");
                    Ui.TypeKeys("90");
                    Ui.Press(System.Windows.Forms.Keys.Tab);
                    // The first Tab moved from the rate to the next cell, which receives the
                    // band's amount 0.5.
                    Ui.TypeKeys("0.5");
                    Ui.Press(System.Windows.Forms.Keys.Tab);
                    // QualityWages 2.5 = standard wage 2 + the 0.5 just typed.
                    Assert.Equal(2.5m, System.Convert.ToDecimal(quality.Rows[0].Cells["QualityWages"].Value));
                    C_Button save = Ui.Get<C_Button>(dialog, "btnSave");
                    // The button is clicked at its centre through mouse messages instead of
                    // PerformClick, so it gets the same handling as a real click while a quality
                    // cell is still being edited.
                    Ui.ClickAt(save, new System.Drawing.Point(save.Width / 2, save.Height / 2));
                });
                // tsbtnAdd opens the dialog, and the queued script fills it in and saves.
                Ui.Click(list, "tsbtnAdd");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, FormTitles.F_PAM_0302_ADD, "保存") }, Ui.Messages);

                C_DataGridView grid = Ui.Get<C_DataGridView>(list, "dgvJobsPayPlan");
                // The list is expected to show the new strategy after the existing one.
                Assert.Equal(new[] { "成型计件策略", "烧成计件策略" }, Ui.Column(grid, "PieceTacticsName"));
                Assert.Equal("成型,修坯", grid.Rows[1].Cells["PieceProcedure"].Value);
                Assert.Equal("施釉", grid.Rows[1].Cells["QualityBaseProcedure"].Value);

                // Row 1 is selected so that tsbtnEdit opens the strategy just saved.
                Ui.Select(grid, 1);
                Ui.When<F_PAM_0302>(dialog =>
                {
                    Assert.Equal(FormTitles.F_PAM_0302_EDIT, dialog.Text);
                    Assert.Equal("烧成计件策略", Ui.Get<C_TextBox>(dialog, "txtPayPlanName").Text);
                    Assert.Equal("烧成工资方案", Ui.Get<C_ComboBox>(dialog, "cmbPayPlan").Text);
                    Assert.Equal("成型,修坯", Ui.Get<dkProcedureSearchBox>(dialog, "dkPieceProcedure").Text);
                    // The box also holds the IDs of the two procedures picked, joined by a comma.
                    Assert.Equal("1,2", Ui.Get<dkProcedureSearchBox>(dialog, "dkPieceProcedure").ProcedureIDS);
                    C_DataGridView wages = Ui.Get<C_DataGridView>(dialog, "dgvWages");
                    Assert.Equal("杯类", wages.Rows[0].Cells["WagesTypeID"].FormattedValue);
                    Assert.Equal(2m, System.Convert.ToDecimal(wages.Rows[0].Cells["StandardWages"].Value));
                    Assert.Equal(3m, System.Convert.ToDecimal(wages.Rows[0].Cells["DamageSubsidy"].Value));
                    C_DataGridView quality = Ui.Get<C_DataGridView>(dialog, "dgvQualityWages");
                    Assert.Equal(90m, System.Convert.ToDecimal(quality.Rows[0].Cells["QualityRate"].Value));
                    // The 0.5 typed after the rate is read back from the Balance column.
                    Assert.Equal(0.5m, System.Convert.ToDecimal(quality.Rows[0].Cells["Balance"].Value));
                    dialog.Close();
                });
                Ui.Click(list, "tsbtnEdit");
            });
        }

        [Fact]
        public void BandsTypedFirstAreKeptAndRepricedAfterADeletion()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0301);
                Ui.When<F_PAM_0302>(dialog =>
                {
                    C_DataGridView wages = Ui.Get<C_DataGridView>(dialog, "dgvWages");
                    C_DataGridView quality = Ui.Get<C_DataGridView>(dialog, "dgvQualityWages");
                    // 打开后先在质量区间表格输入两个区间，再换到另一工价行又换回
                    Ui.ClickCell(quality, quality.NewRowIndex, "QualityRate");
                    Ui.TypeKeys("90");
                    Ui.Press(System.Windows.Forms.Keys.Tab);
                    Ui.TypeKeys("0.5");
                    Ui.Press(System.Windows.Forms.Keys.Tab);
                    Ui.ClickCell(quality, quality.NewRowIndex, "QualityRate");
                    Ui.TypeKeys("95");
                    Ui.Press(System.Windows.Forms.Keys.Tab);
                    Ui.TypeKeys("1");
                    Ui.Press(System.Windows.Forms.Keys.Tab);
                    Ui.ClickCell(wages, 1, "StandardWages");
                    Ui.ClickCell(wages, 0, "StandardWages");
                    // Switching to wage row 1 and back keeps both bands, in the order typed.
                    Assert.Equal(new[] { 90m, 95m }, Ui.Column(quality, "QualityRate").Select(decimal.Parse));
                    // 删除一个区间后改标准工价：剩下的区间按自己的差额重算
                    Ui.DeleteRow(quality, 0);
                    Ui.ClickCell(wages, 0, "StandardWages");
                    Ui.TypeKeys("2");
                    Ui.Press(System.Windows.Forms.Keys.Tab);
                    // The remaining band is repriced from its own amount: 2 + 1 = 3.
                    Assert.Equal(new[] { 3m }, Ui.Column(quality, "QualityWages").Select(decimal.Parse));
                    // 删除全部区间后换行；另一行的区间只填质量率
                    Ui.DeleteRow(quality, 0);
                    Ui.ClickCell(wages, 1, "StandardWages");
                    // After the last band is deleted, row 1's new band gets only a rate, and no
                    // Tab is pressed.
                    Ui.ClickCell(quality, quality.NewRowIndex, "QualityRate");
                    Ui.TypeKeys("80");
                    Ui.ClickCell(wages, 0, "StandardWages");
                    // Row 0 shows none of row 1's bands.
                    Assert.Empty(Ui.Column(quality, "QualityRate"));
                    Ui.ClickCell(wages, 1, "StandardWages");
                    // Returning to row 1 shows its 80 band, even though the rate was never
                    // confirmed with Tab.
                    Assert.Equal(new[] { 80m }, Ui.Column(quality, "QualityRate").Select(decimal.Parse));
                    dialog.Close();
                });
                // The menu opened the list, and tsbtnAdd there opens the dialog. No message is
                // expected because the dialog closes without saving.
                Ui.Click(Ui.Open<F_PAM_0301>(), "tsbtnAdd");
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void PayPlanOfAnotherStrategyAndEmptyProcedureAreRefused()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0301);
                Ui.When<F_PAM_0302>(dialog =>
                {
                    Ui.Get<C_TextBox>(dialog, "txtPayPlanName").Text = "第二策略";
                    Ui.Get<C_ComboBox>(dialog, "cmbPayPlan").SelectedValue = 1;
                    // First save with no procedures: the first expected message.
                    Ui.Click(dialog, "btnSave");
                    PickProcedures(Ui.Get<dkProcedureSearchBox>(dialog, "dkPieceProcedure"), "烧成");
                    PickProcedures(Ui.Get<dkProcedureSearchBox>(dialog, "dkQualityBaseProcedure"), "烧成");
                    // With procedures chosen, pay plan 1 is refused because it already belongs to
                    // another strategy: the second message.
                    Ui.Click(dialog, "btnSave");
                    // With no names, every procedure is unticked, and the box is expected to hold
                    // null IDs.
                    PickProcedures(Ui.Get<dkProcedureSearchBox>(dialog, "dkPieceProcedure"));
                    Assert.Null(Ui.Get<dkProcedureSearchBox>(dialog, "dkPieceProcedure").ProcedureIDS);
                    // This save gives the empty-procedure message again: the third message.
                    Ui.Click(dialog, "btnSave");
                    dialog.Close();
                });
                Ui.Click(Ui.Open<F_PAM_0301>(), "tsbtnAdd");
                Assert.Equal(new[] { "计件工序不能为空", "工资方案【成型工资方案】已属于计件工资策略【成型计件策略】，不能再被选择。", "计件工序不能为空" }, Ui.Messages);
            });
        }
    }
}
