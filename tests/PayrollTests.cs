/*
 * Exercises the F_PAM_0603 payroll-adjustment screen through the Ui harness. Each test opens it
 * from the main menu, loads a month through Load, changes amounts and clicks btnChange. It then
 * loads the same month again, so the assertions read stored values rather than the edited grid.
 * The first test expects only the first row to be editable and TotalAmount to follow ADAmount. The
 * second expects a forced change to a November row to be discarded, and an empty month to report
 * MSG_CMN_I002.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.PAMModule;
using Xunit;

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 工资调整
    /// </summary>
    public class PayrollTests
    {
        private static C_DataGridView Load(F_PAM_0603 form, int year, int month)
        {
            // The picker is set to day 1 before btnSearch, so only the year and month passed in
            // matter.
            Ui.Get<DateTimePicker>(form, "dtpStartTime").Value = new DateTime(year, month, 1);
            Ui.Click(form, "btnSearch");
            // The field is read after the search, so the caller gets whatever grid the form holds
            // once the month is loaded.
            return Ui.Get<C_DataGridView>(form, "dgvPayroll");
        }

        [Fact]
        public void AdjustUnauditedRowSaveAndReload()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0603);
                F_PAM_0603 form = Ui.Open<F_PAM_0603>();
                C_DataGridView grid = Load(form, 2026, 12);
                Assert.Equal(new[] { "张三", "李四", "王五" }, Ui.Column(grid, "STAFFNAME"));
                Assert.Equal(3470m, grid.Rows[0].Cells["TotalAmount"].Value);
                Assert.True(grid.Rows[1].Cells["ADAmount"].ReadOnly);
                Assert.True(grid.Rows[1].Cells["Remarks"].ReadOnly);
                Assert.False(grid.Rows[0].Cells["ADAmount"].ReadOnly);
                // A read-only cell is also expected to show the grid's read-only background
                // colour.
                Assert.Equal(grid.CellBackColorReadOnly, grid.Rows[1].Cells["ADAmount"].Style.BackColor);

                // Neither the non-numeric text nor the oversized number is kept; the next
                // assertion expects ADAmount to stay 0.
                Ui.Type(grid, 0, "ADAmount", "abc");
                Ui.Type(grid, 0, "ADAmount", "123456");
                Assert.Equal(0m, grid.Rows[0].Cells["ADAmount"].Value);
                Ui.Type(grid, 0, "ADAmount", "200");
                // 3470 + 200 = 3670, so TotalAmount is expected to be the loaded total plus
                // ADAmount.
                Assert.Equal(3670m, grid.Rows[0].Cells["TotalAmount"].Value);
                Ui.Type(grid, 0, "Remarks", "加班补贴");
                Ui.Click(form, "btnChange");
                // Exactly one message box is expected: the save confirmation.
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, FormTitles.F_PAM_0603, "保存") }, Ui.Messages);

                grid = Load(form, 2026, 12);
                Assert.Equal(200m, grid.Rows[0].Cells["ADAmount"].Value);
                Assert.Equal("加班补贴", grid.Rows[0].Cells["Remarks"].Value);
                Assert.Equal(3670m, grid.Rows[0].Cells["TotalAmount"].Value);
            });
        }

        [Fact]
        public void AuditedRowsAreNotStoredAndEmptyMonthSaysNoData()
        {
            Ui.Run(main =>
            {
                Ui.Menu(main, FormTitles.F_PAM_0603);
                F_PAM_0603 form = Ui.Open<F_PAM_0603>();
                C_DataGridView grid = Load(form, 2026, 11);
                ((DataTable)grid.DataSource).Rows[0]["ADAmount"] = 500m;
                // The value was written straight into the bound DataTable, bypassing cell editing.
                // No message box appears, and the reload still shows 0.
                Ui.Click(form, "btnChange");
                Assert.Empty(Ui.Messages);
                Assert.Equal(0m, Load(form, 2026, 11).Rows[0].Cells["ADAmount"].Value);

                // January 2025 is expected to have no rows.
                Load(form, 2025, 1);
                Assert.Equal(new[] { Messages.MSG_CMN_I002 }, Ui.Messages);
            });
        }
    }
}
