/*
 * Drives the administrative reward and punishment list F_PAM_0501 through the staff picker and the
 * F_PAM_0502 dialog, reusing Open and Search from AdminEXATests. In every step the code for the
 * picker or dialog comes before the click on btnSearch, tsbtnAdd or tsbtnEdit that brings it up.
 * The expected values rest on the five seeded records, and a newly added record is expected at row
 * index 5, after them.
 */
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.HRModule;
using Xunit;

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 员工选择、行政奖惩的新建与编辑
    /// </summary>
    public class AdminEXAEditTests
    {
        /// <summary>
        /// 在员工选择画面按文字过滤并选择第一行
        /// </summary>
        private static void PickStaff(dkStaffSearchBox box, string text)
        {
            // The picker is expected to list 张三, 李四 and 王五 before txtSearch gets the filter text,
            // and row 0 is chosen after it. Callers therefore pass text that leaves the wanted
            // staff first: "S001" gives 张三 with UserID 1, and "王" gives 王五.
            Ui.When<dkSearchForm>(picker =>
            {
                C_DataGridView list = Ui.Get<C_DataGridView>(picker, "dgvList");
                Assert.Equal(new[] { "张三", "李四", "王五" }, Ui.Column(list, "StaffName"));
                Ui.Get<C_TextBox>(picker, "txtSearch").Text = text;
                Ui.Select(list, 0);
                Ui.Click(picker, "btnOK");
            });
            Ui.Click(box, "btnSearch");
        }

        [Fact]
        public void SearchByEmployeeChosenInThePicker()
        {
            Ui.Run(main =>
            {
                F_PAM_0501 form = AdminEXATests.Open(main);
                dkStaffSearchBox staff = Ui.Get<dkStaffSearchBox>(form, "dkStaffName");
                PickStaff(staff, "S001");
                // With 张三 picked, the search is expected to return only that staff's two records,
                // 月度表扬 and 迟到.
                Assert.Equal(1, staff.UserID);
                Assert.Equal("张三", staff.StaffEntity.StaffName);
                Assert.Equal(new[] { "月度表扬", "迟到" }, Ui.Column(AdminEXATests.Search(form), "REMARKS"));

                // Clearing the conditions must also clear the picked staff, so UserID goes back to
                // null and all five records come back.
                Ui.Click(form, "btnClearCondition");
                Assert.Null(staff.UserID);
                Assert.Equal(5, AdminEXATests.Search(form).Rows.Count);
            });
        }

        [Fact]
        public void AddCheckInputThenEditTheNewRecord()
        {
            Ui.Run(main =>
            {
                F_PAM_0501 form = AdminEXATests.Open(main);
                Ui.When<F_PAM_0502>(dialog =>
                {
                    Assert.Equal(FormTitles.F_PAM_0502_ADD, dialog.Text);
                    // Saving before a staff is chosen is expected to raise the MSG_CMN_W005
                    // warning for 员工姓名, the first of the three messages checked at the end.
                    Ui.Click(dialog, "btnSave");
                    PickStaff(Ui.Get<dkStaffSearchBox>(dialog, "dkUserName"), "王");
                    C_TXT_Digital amount = Ui.Get<C_TXT_Digital>(dialog, "txtRAPAmount");
                    amount.Text = "12a";
                    amount.Text = "1234567";
                    // Neither "12a" nor the seven-digit "1234567" may stay in the amount; the
                    // field must read empty before the valid 150 is entered.
                    Assert.Equal("", amount.Text);
                    amount.Text = "150";
                    // Type value 2 is expected to show as 表扬 in the AdminEXATypeName column of the
                    // new row.
                    Ui.Get<C_ComboBox>(dialog, "comAdministrationType").SelectedValue = 2;
                    Ui.Get<C_TextBox>(dialog, "txtRemarks").Text = "新增奖励";
                    Ui.Click(dialog, "btnSave");
                });
                Ui.Click(form, "tsbtnAdd");
                C_DataGridView grid = AdminEXATests.Search(form);
                Assert.Equal("王五", grid.Rows[5].Cells["StaffName"].Value);
                Assert.Equal(150m, grid.Rows[5].Cells["Amount"].Value);
                Assert.Equal("表扬", grid.Rows[5].Cells["AdminEXATypeName"].Value);

                Ui.Select(grid, 5);
                Ui.When<F_PAM_0502>(dialog =>
                {
                    Assert.Equal(FormTitles.F_PAM_0502_EDIT, dialog.Text);
                    // In edit mode the staff box must be disabled, and the remarks saved by the
                    // add must be loaded back.
                    Assert.False(Ui.Get<dkStaffSearchBox>(dialog, "dkUserName").Enabled);
                    Assert.Equal("新增奖励", Ui.Get<C_TextBox>(dialog, "txtRemarks").Text);
                    Ui.Get<C_TXT_Digital>(dialog, "txtRAPAmount").Text = "180";
                    Ui.Click(dialog, "btnSave");
                });
                Ui.Click(form, "tsbtnEdit");
                // The three messages come in this order: the missing staff warning from the first
                // save, then one success for the add and one for the edit.
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W005, "员工姓名"), "操作成功。", "操作成功。" }, Ui.Messages);
                Assert.Equal(180m, AdminEXATests.Search(form).Rows[5].Cells["Amount"].Value);
            });
        }
    }
}
