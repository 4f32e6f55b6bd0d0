using System.Data;
using Brisalin.IBOSS.PRD.Client.DataModels;

namespace Brisalin.IBOSS.PRD.Client.CommonModule
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    public class LogInUserInfo
    {
        /// <summary>
        /// 当前登录用户（程序启动时设置）
        /// </summary>
        public static LogInUserInfo CurrentUser { get; set; }

        /// <summary>
        /// 当前用户实体
        /// </summary>
        public UserEntity CurrentUserEntity { get; set; }

        /// <summary>
        /// 系统参数缓存（每个参数一张表）
        /// </summary>
        public DataSet SystemParameters { get; set; }

        /// <summary>
        /// 取得指定系统参数表的副本
        /// </summary>
        public DataTable GetSystemParameterByName(string name)
        {
            return SystemParameters.Tables[name].Copy();
        }
    }
}
