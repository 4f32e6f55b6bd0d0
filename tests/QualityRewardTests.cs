/*
 * Tests creating a quality-reward policy in the F_PAM_0402 dialog, which the main menu opens. Each
 * test queues its dialog steps with Ui.When before the menu click. Both scripts first save with
 * pay plan 1, which the expected messages show is refused, and then save again with pay plan 2.
 * After the menu call returns, the stored policy is read back with GetQualityASSByID(2). The third
 * table of that result holds the thresholds of each wage category.
 */
using System.Data;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.PAMModule;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Xunit;

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 质量奖励策略的新建
    /// </summary>
    public class QualityRewardTests
    {
        [Fact]
        public void PolicyWithThresholdsIsSavedAfterAPayPlanConflict()
        {
            Ui.Run(main =>
            {
                // Queued before the menu click that opens the dialog, so the Ui timer finds the
                // script when the dialog appears.
                Ui.When<F_PAM_0402>(dialog =>
                {
                    Assert.Equal(FormTitles.F_PAM_0402_ADD, dialog.Text);
                    Ui.Get<C_TextBox>(dialog, "txtPayPlanName").Text = "烧成质量奖励";
                    Ui.Get<C_ComboBox>(dialog, "cmbPayPlan").SelectedValue = 1;
                    Ui.Get<C_ComboBox>(dialog, "cmbDefectFine").SelectedValue = 2;
                    C_DataGridView wages = Ui.Get<C_DataGridView>(dialog, "dgvWages");
                    C_DataGridView quality = Ui.Get<C_DataGridView>(dialog, "dgvQualityWages");
                    Assert.Equal(3, wages.Rows.Count);
                    Ui.Select(wages, 0);
                    // Typing into the new row creates row 0, which then gets the reward. Selecting
                    // the new row afterwards moves the current cell off row 0 before the category
                    // changes.
                    Ui.Type(quality, quality.NewRowIndex, "QualityRate", "95");
                    Ui.Type(quality, 0, "QualityReward", "30");
                    Ui.Select(quality, quality.NewRowIndex);
                    Ui.Select(wages, 1);
                    // Category 1 shows no thresholds, so the ones just typed belong only to
                    // category 0.
                    Assert.Empty(Ui.Column(quality, "QualityRate"));
                    Ui.Click(dialog, "btnSave");
                    // The dialog stays open because the first save is refused; the timer answers
                    // that message box with its default button.
                    Assert.True(dialog.Visible);

                    Ui.Get<C_ComboBox>(dialog, "cmbPayPlan").SelectedValue = 2;
                    Ui.Click(dialog, "btnSave");
                });
                Ui.Menu(main, FormTitles.F_PAM_0402_ADD);
                // Messages are expected in order: first the pay-plan conflict, then the save
                // confirmation.
                Assert.Equal(new[] { "一个解决方案只能对应一个计件工资策略", string.Format(Messages.MSG_CMN_I001, FormTitles.F_PAM_0402_ADD, "保存") }, Ui.Messages);

                DataSet saved = PAMModuleProxy.Service.GetQualityASSByID(2);
                Assert.Equal("烧成质量奖励", saved.Tables[0].Rows[0]["QualityTacticsName"]);
                Assert.Equal(2, saved.Tables[0].Rows[0]["DefectFine"]);
                // The second table has three rows, as many as the wage categories the dialog
                // listed.
                Assert.Equal(3, saved.Tables[1].Rows.Count);
                Assert.Equal(1, saved.Tables[2].Rows[0]["WagesTypeID"]);
                // The rate typed as 95 is expected back as 0.95.
                Assert.Equal(0.95m, saved.Tables[2].Rows[0]["QualityRate"]);
                Assert.Equal(30m, saved.Tables[2].Rows[0]["QualityReward"]);
            });
        }

        [Fact]
        public void ThresholdsFollowTheEditsOfTheCategoryShown()
        {
            Ui.Run(main =>
            {
                Ui.When<F_PAM_0402>(dialog =>
                {
                    Ui.Get<C_TextBox>(dialog, "txtPayPlanName").Text = "烧成质量奖励";
                    Ui.Get<C_ComboBox>(dialog, "cmbPayPlan").SelectedValue = 1;
                    C_DataGridView wages = Ui.Get<C_DataGridView>(dialog, "dgvWages");
                    C_DataGridView quality = Ui.Get<C_DataGridView>(dialog, "dgvQualityWages");
                    // 杯类：一行只填奖励金额，质量区间留空
                    Ui.Select(wages, 0);
                    Ui.Type(quality, quality.NewRowIndex, "QualityRate", "95");
                    Ui.Type(quality, 0, "QualityReward", "30");
                    Ui.Type(quality, quality.NewRowIndex, "QualityReward", "10");
                    Ui.Select(quality, quality.NewRowIndex);
                    // 盘类
                    Ui.Select(wages, 1);
                    Ui.Type(quality, quality.NewRowIndex, "QualityRate", "90");
                    Ui.Type(quality, 0, "QualityReward", "20");
                    Ui.Select(quality, quality.NewRowIndex);
                    Ui.Select(wages, 0);
                    // Returning to category 0 shows both of its rewards, in the order they were
                    // typed.
                    Assert.Equal(new[] { "30", "10" }, Ui.Column(quality, "QualityReward"));
                    // 杯类的明细全部删除
                    Ui.DeleteRow(quality, 0);
                    // Index 0 is used again because the remaining row moves up after the first
                    // deletion; category 0 is now empty.
                    Ui.DeleteRow(quality, 0);
                    Ui.Select(wages, 1);
                    // This save is refused because pay plan 1 is still selected.
                    Ui.Click(dialog, "btnSave");
                    // 盘类的奖励改后不换分类直接保存
                    Ui.Type(quality, 0, "QualityReward", "25");
                    Ui.Select(quality, quality.NewRowIndex);
                    Ui.Get<C_ComboBox>(dialog, "cmbPayPlan").SelectedValue = 2;
                    Ui.Click(dialog, "btnSave");
                });
                Ui.Menu(main, FormTitles.F_PAM_0402_ADD);
                Assert.Equal(new[] { "一个解决方案只能对应一个计件工资策略", string.Format(Messages.MSG_CMN_I001, FormTitles.F_PAM_0402_ADD, "保存") }, Ui.Messages);

                DataTable saved = PAMModuleProxy.Service.GetQualityASSByID(2).Tables[2];
                // Only one threshold row is stored, so the emptied first category contributes
                // nothing.
                Assert.Equal(1, saved.Rows.Count);
                Assert.Equal(2, saved.Rows[0]["WagesTypeID"]);
                Assert.Equal(25m, saved.Rows[0]["QualityReward"]);
            });
        }
    }
}
