using System;

namespace Brisalin.IBOSS.PRD.WCF.DataModels
{
    /// <summary>
    /// 行政奖惩（查询条件与新建记录）
    /// </summary>
    [Serializable]
    public class AdminEXAEntity
    {
        /// <summary>
        /// 员工ID（未设置时不作条件）
        /// </summary>
        public int? StaffID { get; set; }

        /// <summary>
        /// 结算标识 "0"/"1"（未设置时不作条件）
        /// </summary>
        public string SettlementFlag { get; set; }

        /// <summary>
        /// 审批状态（未设置时不作条件）
        /// </summary>
        public int? AuditStatus { get; set; }

        /// <summary>
        /// 考核类别（未设置时不作条件）
        /// </summary>
        public int? AdminEXATypeID { get; set; }

        /// <summary>
        /// 考核金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
    }
}
