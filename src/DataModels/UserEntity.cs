using System.Data;

namespace Brisalin.IBOSS.PRD.Client.DataModels
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class UserEntity
    {
        public int UserID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }

        /// <summary>
        /// 用户被授予的功能（FunctionID）
        /// </summary>
        public DataTable UserRightData { get; set; }

        /// <summary>
        /// 各画面受权限控制的功能（FormName, ControlName, FunctionID）
        /// </summary>
        public DataTable FunctionData { get; set; }
    }
}
