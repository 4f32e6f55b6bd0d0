/*
 * Checks start-up as the signed-in administrator and how the main menu opens screens. Repeating a
 * menu item brings the open screen forward, a closed screen opens again, and a dialog closed by
 * its script leaves no form behind. The second test removes one right from the current user's
 * rights table before opening F_PAM_0501. It expects that screen's add button to be disabled.
 */
using System.Linq;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.HRModule;
using Brisalin.IBOSS.PRD.Client.PAMModule;
using Xunit;

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 启动、登录，主窗口菜单打开每个画面
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void MenuOpensEveryScreenOnceAsSignedInUser()
        {
            Ui.Run(main =>
            {
                Assert.Equal("管理员", LogInUserInfo.CurrentUser.CurrentUserEntity.UserName);
                Ui.Menu(main, FormTitles.F_PAM_0102);
                Ui.Menu(main, FormTitles.F_PAM_0201);
                Ui.Menu(main, FormTitles.F_PAM_0301);
                Ui.Menu(main, FormTitles.F_PAM_0603);
                Ui.Menu(main, FormTitles.F_PAM_0501);
                Ui.Menu(main, FormTitles.F_PAM_0102);
                // Six clicks but five children, so the second F_PAM_0102 click reused the open
                // screen.
                Assert.Equal(5, main.MdiChildren.Length);
                Assert.Same(F_PAM_0102.Instance, main.ActiveMdiChild);
                // The most recently created child stays last in MdiChildren even after F_PAM_0102
                // is activated again.
                Assert.IsType<F_PAM_0501>(main.MdiChildren.Last());

                Ui.Menu(main, FormTitles.F_PAM_0202);
                Assert.True(F_PAM_0202.Instance.Visible);

                // The script closes the dialog as soon as it appears; afterwards no F_PAM_0402 is
                // open.
                Ui.When<F_PAM_0402>(f => f.Close());
                Ui.Menu(main, FormTitles.F_PAM_0402_ADD);
                Assert.Empty(Application.OpenForms.OfType<F_PAM_0402>());

                F_PAM_0102.Instance.Close();
                Ui.Menu(main, FormTitles.F_PAM_0102);
                Assert.True(F_PAM_0102.Instance.Visible);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void ButtonsOfFunctionsNotGrantedAreDisabled()
        {
            Ui.Run(main =>
            {
                System.Data.DataTable rights = LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData;
                // Select(...)[0] throws if the table has no row with FunctionID 1.
                rights.Rows.Remove(rights.Select("FunctionID = 1")[0]);
                Ui.Menu(main, FormTitles.F_PAM_0501);
                F_PAM_0501 form = Ui.Open<F_PAM_0501>();
                Assert.False(Ui.Get<ToolStripButton>(form, "tsbtnAdd").Enabled);
                // tsbtnAdaptive stays enabled, so only the add button depends on the removed
                // right.
                Assert.True(Ui.Get<ToolStripButton>(form, "tsbtnAdaptive").Enabled);
            });
        }
    }
}
