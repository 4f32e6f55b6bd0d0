namespace Brisalin.IBOSS.PRD.Basics.BaseResources
{
    /// <summary>
    /// 系统常量（画面模式、服务结果状态、缓存表名、数据字典类型）
    /// 编译在 WCF 程序集中，服务结果实体与客户端共用同一枚举。
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// 画面模式
        /// </summary>
        public enum FormMode
        {
            NONE,
            Add,
            Edit
        }

        /// <summary>
        /// 服务调用结果状态
        /// </summary>
        public enum ServiceResultStatus
        {
            Success = 0,
            Failure = 1,
            Changed = 2
        }

        /// <summary>
        /// 系统参数缓存表名
        /// </summary>
        public class SysCacheTable
        {
            /// <summary>
            /// 审批状态
            /// </summary>
            public const string S_SYSTEM_FLOW_SIGN = "S_SYSTEM_FLOW_SIGN";
        }

        /// <summary>
        /// 数据字典类型：行政奖惩考核类别
        /// </summary>
        public const string ASE_ASE001 = "ASE001";
    }
}
