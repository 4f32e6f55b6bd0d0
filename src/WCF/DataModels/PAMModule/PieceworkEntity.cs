/*
 * Carries a piecework pay strategy as a serializable tree: the strategy's coefficients and flags
 * plus a list of wage rates, each with its own list of quality-rate bands. The service contract
 * uses the same class as the query condition of GetPieceworkData and as the argument of
 * SavePiecework.
 */
using System;
using System.Collections.Generic;

namespace Brisalin.IBOSS.PRD.WCF.DataModels.PAMModule
{
    /// <summary>
    /// 计件工资策略（查询时 PayPlanName 为策略名称条件）
    /// </summary>
    [Serializable]
    public class PieceworkEntity
    {
        /// <summary>
        /// Only the two IDs are nullable, so they can be left unset, while the other numeric
        /// members default to 0.
        /// </summary>
        public int? PieceTacticsID { get; set; }
        public int? PayPlanID { get; set; }
        public string PayPlanName { get; set; }
        public int PieceType { get; set; }
        public string PieceProcedureIDS { get; set; }
        public string QualityBaseProcedureIDS { get; set; }
        public decimal PieceCoefficient { get; set; }
        public decimal DamageCoefficient { get; set; }
        public decimal UnqualifiedCoefficient { get; set; }
        public decimal QualifiedCoefficient { get; set; }
        public string DamageFlag { get; set; }
        public string UnqualifiedFlag { get; set; }
        public string QualifiedFlag { get; set; }
        /// <summary>
        /// Lists start null, not empty, until assigned, so readers must check before iterating.
        /// </summary>
        public List<WagesEntity> wagesentity { get; set; }
    }

    /// <summary>
    /// 工价
    /// </summary>
    [Serializable]
    public class WagesEntity
    {
        public int WagesTypeID { get; set; }
        public decimal StandardWages { get; set; }
        public decimal DamageSubsidyRate { get; set; }
        public decimal DamageSubsidy { get; set; }
        public decimal RSuperiorCoefficient { get; set; }
        public decimal RQualifiedCoefficient { get; set; }
        public decimal RepairSubsidyRate { get; set; }
        public decimal RepairSubsidy { get; set; }
        public List<QualityWagesEntity> qualitywagesentity { get; set; }
    }

    /// <summary>
    /// 质量工价区间（QualityRate 为小数）
    /// </summary>
    [Serializable]
    public class QualityWagesEntity
    {
        public int WagesTypeID { get; set; }
        public decimal QualityRate { get; set; }
        public decimal Balance { get; set; }
        public decimal QualityWages { get; set; }
    }
}
