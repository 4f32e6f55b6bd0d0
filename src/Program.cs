/*
 * Starts the WinForms client. After setting up visual styles, it signs in through a StubServer and
 * stores the user and the whole sign-in data set in LogInUserInfo.CurrentUser. It then points the
 * three module service proxies at that server's services and runs the main form. SignIn must
 * finish before Application.Run, because forms such as F_PAM_0103 call services through those
 * proxies.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.Stubs;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client
{
    /// <summary>
    /// 程序入口
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SignIn();
            Application.Run(new F_Main());
        }

        /// <summary>
        /// 登录（登录服务替身）并把服务代理连接到应用服务器替身
        /// </summary>
        public static void SignIn()
        {
            StubServer server = new StubServer();
            DataSet signIn = server.SignIn();
            // Takes the first row of the User table; an empty table throws here, and with no
            // handler in Main the client does not start.
            DataRow user = signIn.Tables["User"].Rows[0];
            LogInUserInfo.CurrentUser = new LogInUserInfo
            {
                CurrentUserEntity = new UserEntity
                {
                    UserID = Convert.ToInt32(user["UserID"]),
                    UserCode = user["UserCode"].ToString(),
                    UserName = user["UserName"].ToString(),
                    UserRightData = signIn.Tables["UserRight"],
                    FunctionData = signIn.Tables["Function"]
                },
                SystemParameters = signIn
            };
            PAMModuleProxy.Service = server.PAMModule;
            SystemModuleProxy.Service = server.SystemModule;
            CommonModuleProxy.Service = server.CommonModule;
        }
    }
}
