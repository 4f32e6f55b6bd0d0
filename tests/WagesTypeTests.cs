/*
 * UI tests for the wages-type maintenance screen F_PAM_0202. Each test runs inside Ui.Run, opens
 * the screen from the main window's menu, edits the grid, and then saves or closes. It checks
 * results through grid cells, the messages Ui recorded, or data read back from the service. The
 * assertions expect three active types (杯类, 盘类, 碗类) in that order, plus one disabled type, 旧分类.
 */
using System.Linq;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.PAMModule;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Xunit;

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 工价分类的维护
    /// </summary>
    public class WagesTypeTests
    {
        /// <summary>
        /// Opens the screen by its menu title, then finds the grid by control name on
        /// F_PAM_0202.Instance. Tests read Instance again after each reopen rather than keep the
        /// closed form.
        /// </summary>
        private static C_DataGridView Open(Client.F_Main main)
        {
            Ui.Menu(main, FormTitles.F_PAM_0202);
            return Ui.Get<C_DataGridView>(F_PAM_0202.Instance, "dgvWagesType");
        }

        [Fact]
        public void AddRenameDeactivateSaveAndReopen()
        {
            Ui.Run(main =>
            {
                C_DataGridView grid = Open(main);
                F_PAM_0202 form = F_PAM_0202.Instance;
                // Only active rows appear until chkDisplayDisabledData is checked, which adds 旧分类
                // after them.
                Assert.Equal(new[] { "杯类", "盘类", "碗类" }, Ui.Column(grid, "WagesTypeName"));
                Ui.Get<C_CheckBox>(form, "chkDisplayDisabledData").Checked = true;
                Assert.Equal(new[] { "杯类", "盘类", "碗类", "旧分类" }, Ui.Column(grid, "WagesTypeName"));
                Ui.Get<C_CheckBox>(form, "chkDisplayDisabledData").Checked = false;

                Ui.Type(grid, 1, "WagesTypeName", "平盘类");
                // Clicking the ValueFlag checkbox of row 2 (碗类) marks it inactive.
                // EditedFormattedValue shows the unsaved cell state.
                Ui.ClickCell(grid, 2, "ValueFlag");
                Assert.Equal(false, grid.Rows[2].Cells["ValueFlag"].EditedFormattedValue);
                // Typing into NewRowIndex appends a fourth type, 杯盖类.
                Ui.Type(grid, grid.NewRowIndex, "WagesTypeName", "杯盖类");
                Ui.Select(grid, 0);
                Assert.True(Ui.Get<C_Button>(form, "btnSave").Enabled);
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, "工价分类", "保存") }, Ui.Messages);
                // Read straight from the service, 碗类 is stored with ValueFlag "0" after the save.
                Assert.Equal("0", PAMModuleProxy.Service.GetAllWagesType().Tables[0].Select("WagesTypeName='碗类'")[0]["ValueFlag"]);

                form.Close();
                grid = Open(main);
                // After reopening, the deactivated 碗类 is hidden and the new 杯盖类 is listed.
                Assert.Equal(new[] { "杯类", "平盘类", "杯盖类" }, Ui.Column(grid, "WagesTypeName"));
                Ui.Get<C_CheckBox>(F_PAM_0202.Instance, "chkDisplayDisabledData").Checked = true;
                // The IsNewRow filter leaves out the blank entry row, so five flags remain. Only
                // the third and fourth are false, one for each inactive type.
                Assert.Equal(new object[] { true, true, false, false, true }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["ValueFlag"].FormattedValue));
            });
        }

        /// <summary>
        /// 改名后按 Enter 进入新行：不留下空行，保存后还能选别的行
        /// </summary>
        [Fact]
        public void EnterIntoTheNewRowLeavesNoRowAndTheGridStaysUsableAfterSaving()
        {
            Ui.Run(main =>
            {
                C_DataGridView grid = Open(main);
                Ui.ClickCell(grid, 2, "WagesTypeName");
                Ui.TypeKeys("Bowls");
                Ui.Press(Keys.Enter);
                // Enter moves the current cell onto the new row, yet the column still lists three
                // names, so no empty row was added.
                Assert.Equal(grid.NewRowIndex, grid.CurrentCell.RowIndex);
                Assert.Equal(new[] { "杯类", "盘类", "Bowls" }, Ui.Column(grid, "WagesTypeName"));

                C_Button save = Ui.Get<C_Button>(F_PAM_0202.Instance, "btnSave");
                // Clicks the save button with the mouse at its centre instead of calling Ui.Click.
                Ui.ClickAt(save, new System.Drawing.Point(save.Width / 2, save.Height / 2));
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, "工价分类", "保存") }, Ui.Messages);
                // Clicking row 0 after the save checks that the grid still accepts a selection.
                Ui.ClickCell(grid, 0, "WagesTypeName");
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal(new[] { "杯类", "盘类", "Bowls" }, Ui.Column(grid, "WagesTypeName"));
            });
        }

        [Fact]
        public void RepeatedNameIsRefusedInTheGridAndByTheServer()
        {
            Ui.Run(main =>
            {
                C_DataGridView grid = Open(main);
                F_PAM_0202 form = F_PAM_0202.Instance;
                Ui.Type(grid, 1, "WagesTypeName", "杯类");
                Ui.Select(grid, 2);
                // Leaving row 1 after renaming it to the existing 杯类 puts the W006 duplicate text
                // on that row.
                Assert.Equal(string.Format(Messages.MSG_CMN_W006, "工价分类"), grid.Rows[1].ErrorText);

                // 停用的分类不在表格中，重复由服务器判断
                Answer(form);
                grid = Open(main);
                form = F_PAM_0202.Instance;
                // 旧分类 is disabled and not in the grid, so the duplicate is caught only on save.
                // The message names the field 工价分类名称.
                Ui.Type(grid, 2, "WagesTypeName", "旧分类");
                Ui.Select(grid, 1);
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W006, "工价分类名称") }, Ui.Messages);
            });
        }

        /// <summary>
        /// 关闭画面，放弃未保存的变更
        /// </summary>
        private static void Answer(F_PAM_0202 form)
        {
            // The No answer is queued before Close so that the unsaved-changes prompt discards the
            // edits.
            Ui.Answer(DialogResult.No);
            form.Close();
        }

        [Fact]
        public void EmptyNameIsNotSaved()
        {
            Ui.Run(main =>
            {
                C_DataGridView grid = Open(main);
                F_PAM_0202 form = F_PAM_0202.Instance;
                Ui.Type(grid, 0, "WagesTypeName", "");
                Ui.Type(grid, 1, "WagesTypeName", "平盘类");
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W005, "工价分类名称") }, Ui.Messages);
                // The W005 empty-name warning blocks the save and leaves btnSave disabled. After
                // discarding, row 0 is still 杯类.
                Assert.False(Ui.Get<C_Button>(form, "btnSave").Enabled);

                Answer(form);
                Assert.Equal("杯类", Open(main).Rows[0].Cells["WagesTypeName"].Value);
            });
        }

        [Fact]
        public void ClosingWithChangesAsksAndSavesOnYes()
        {
            Ui.Run(main =>
            {
                C_DataGridView grid = Open(main);
                Ui.Type(grid, 0, "WagesTypeName", "茶杯类");
                Ui.Select(grid, 1);
                // Yes is queued first, so Close shows Q001 and then saves, which gives the save
                // confirmation as the second message.
                Ui.Answer(DialogResult.Yes);
                F_PAM_0202.Instance.Close();
                Assert.Equal(new[] { Messages.MSG_CMN_Q001, string.Format(Messages.MSG_CMN_I001, "工价分类", "保存") }, Ui.Messages);

                F_PAM_0202.Instance.Close();
                // The reopened grid shows the name saved by the Yes answer.
                grid = Open(main);
                Assert.Equal("茶杯类", grid.Rows[0].Cells["WagesTypeName"].Value);
            });
        }
    }
}
