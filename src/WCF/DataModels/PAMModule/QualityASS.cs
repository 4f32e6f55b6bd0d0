/*
 * Serializable classes nest a quality reward strategy: the strategy holds wage-type entries, and
 * each entry holds its reward thresholds. SaveQualityASS in the service contract takes the whole
 * tree.
 */
using System;
using System.Collections.Generic;

namespace Brisalin.IBOSS.PRD.WCF.DataModels.PAMModule
{
    /// <summary>
    /// 质量奖励策略
    /// </summary>
    [Serializable]
    public class QualityASS
    {
        public int? QualityASSTacticsID { get; set; }
        public int? PayPlanID { get; set; }
        public int DefectFine { get; set; }
        public string QualityTacticsName { get; set; }
        /// <summary>
        /// Null until assigned, like qualityReward below.
        /// </summary>
        public List<QualityGoods> qualityGoods { get; set; }
    }

    /// <summary>
    /// 质量奖励策略的工价分类
    /// </summary>
    [Serializable]
    public class QualityGoods
    {
        public int WagesTypeID { get; set; }
        public List<QualityReward> qualityReward { get; set; }
    }

    /// <summary>
    /// 工价分类的奖励阈值（QualityRate 为小数，QualityReward2 为奖励金额）
    /// </summary>
    [Serializable]
    public class QualityReward
    {
        public int WagesTypeID { get; set; }
        public decimal QualityRate { get; set; }
        public decimal QualityReward2 { get; set; }
    }
}
