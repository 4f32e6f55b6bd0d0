// 替身：代替应用服务器的计件工资策略与质量奖励策略服务，答复由 StubData.xml 的数据表与调用参数计算。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.IBOSS.PRD.WCF.DataModels.PAMModule;

namespace Brisalin.IBOSS.PRD.Stubs
{
    public partial class PAMModuleService
    {
        /// <summary>
        /// 计件工资策略一览：PayPlanName 为策略名称条件，PayPlanID 为工资方案条件
        /// </summary>
        public DataSet GetPieceworkData(PieceworkEntity condition)
        {
            DataTable result = StubDatabase.NewTable("Piecework", "PieceTacticsID:Int32", "PieceTacticsName", "PayPlanID:Int32", "PayPlanName",
                "PieceTypeName", "PieceProcedure", "QualityBaseProcedure", "PieceCoefficient:Decimal", "DamageFlag", "DamageCoefficient:Decimal",
                "UnqualifiedFlag", "UnqualifiedCoefficient:Decimal", "QualifiedFlag", "QualifiedCoefficient:Decimal");
            foreach (DataRow t in _db.Table("PieceTactics").Rows)
            {
                if (!StubDatabase.Contains(t["PieceTacticsName"], condition.PayPlanName)
                    || (condition.PayPlanID.HasValue && !condition.PayPlanID.Value.Equals(t["PayPlanID"])))
                {
                    continue;
                }
                DataRow payPlan = t["PayPlanID"] == DBNull.Value ? null : _db.Find("PayPlan", "PayPlanID", t["PayPlanID"]);
                result.Rows.Add(t["PieceTacticsID"], t["PieceTacticsName"], t["PayPlanID"], payPlan == null ? null : payPlan["PayPlanName"],
                    (int)t["PieceType"] == 0 ? "工序计件" : "经过工序计件", ProcedureNames(t["PieceTacticsID"], 1), ProcedureNames(t["PieceTacticsID"], 2),
                    t["PieceCoefficient"], t["DamageFlag"], t["DamageCoefficient"], t["UnqualifiedFlag"], t["UnqualifiedCoefficient"],
                    t["QualifiedFlag"], t["QualifiedCoefficient"]);
            }
            return StubDatabase.Result(result);
        }

        /// <summary>
        /// 策略的工序名称（以","连接），flag 1 为计件工序，2 为质量基数工序
        /// </summary>
        private string ProcedureNames(object pieceTacticsID, int flag)
        {
            return string.Join(",", _db.Table("PieceProcedure").AsEnumerable()
                .Where(r => r["PieceTacticsID"].Equals(pieceTacticsID) && (int)r["ProcedureFlag"] == flag)
                .Select(r => _db.Find("Procedure", "ProcedureID", r["ProcedureID"])["ProcedureName"].ToString()).ToArray());
        }

        /// <summary>
        /// 策略明细：0 表头，1 工价，2 质量区间（按 WagesTypeID），3 工序
        /// </summary>
        public DataSet GetPieceworkByID(int pieceTacticsID)
        {
            Func<DataRow, bool> ofTactics = r => (int)r["PieceTacticsID"] == pieceTacticsID;
            DataTable procedures = StubDatabase.NewTable("Procedure", "ProcedureID:Int32", "ProcedureName", "ProcedureFlag:Int32");
            foreach (DataRow r in _db.Table("PieceProcedure").AsEnumerable().Where(ofTactics))
            {
                procedures.Rows.Add(r["ProcedureID"], _db.Find("Procedure", "ProcedureID", r["ProcedureID"])["ProcedureName"], r["ProcedureFlag"]);
            }
            return StubDatabase.Result(_db.Select("PieceTactics", ofTactics), _db.Select("PieceWages", ofTactics),
                _db.Select("PieceQuality", ofTactics), procedures);
        }

        /// <summary>
        /// 保存策略：ID 未设置时新增，否则替换该策略及其明细。
        /// -1 工资方案已属于其他策略，-2 工价分类重复，-3 质量区间重复；成功返回策略ID
        /// </summary>
        public int SavePiecework(PieceworkEntity piecework)
        {
            List<WagesEntity> wages = piecework.wagesentity ?? new List<WagesEntity>();
            int check = CheckTactics("PieceTactics", "PieceTacticsID", piecework.PieceTacticsID, piecework.PayPlanID,
                wages.Select(w => w.WagesTypeID),
                wages.Select(w => (w.qualitywagesentity ?? new List<QualityWagesEntity>()).Select(q => q.QualityRate)));
            if (check < 0)
            {
                return check;
            }
            int id = ReplaceTactics("PieceTactics", "PieceTacticsID", piecework.PieceTacticsID, new[] { "PieceWages", "PieceQuality", "PieceProcedure" });
            DataRow t = _db.Table("PieceTactics").NewRow();
            t["PieceTacticsID"] = id;
            t["PieceTacticsName"] = piecework.PayPlanName;
            t["PayPlanID"] = (object)piecework.PayPlanID ?? DBNull.Value;
            t["PieceType"] = piecework.PieceType;
            t["PieceCoefficient"] = piecework.PieceCoefficient;
            t["DamageCoefficient"] = piecework.DamageCoefficient;
            t["UnqualifiedCoefficient"] = piecework.UnqualifiedCoefficient;
            t["QualifiedCoefficient"] = piecework.QualifiedCoefficient;
            t["DamageFlag"] = piecework.DamageFlag;
            t["UnqualifiedFlag"] = piecework.UnqualifiedFlag;
            t["QualifiedFlag"] = piecework.QualifiedFlag;
            _db.Table("PieceTactics").Rows.Add(t);
            foreach (WagesEntity w in wages)
            {
                _db.Table("PieceWages").Rows.Add(id, w.WagesTypeID, w.StandardWages, w.DamageSubsidyRate, w.DamageSubsidy,
                    w.RSuperiorCoefficient, w.RQualifiedCoefficient, w.RepairSubsidyRate, w.RepairSubsidy);
                foreach (QualityWagesEntity q in w.qualitywagesentity ?? new List<QualityWagesEntity>())
                {
                    _db.Table("PieceQuality").Rows.Add(id, q.WagesTypeID, q.QualityRate, q.Balance, q.QualityWages);
                }
            }
            AddProcedures(id, piecework.PieceProcedureIDS, 1);
            AddProcedures(id, piecework.QualityBaseProcedureIDS, 2);
            return id;
        }

        private void AddProcedures(int pieceTacticsID, string procedureIDS, int flag)
        {
            foreach (string procedureID in (procedureIDS ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                _db.Table("PieceProcedure").Rows.Add(pieceTacticsID, Convert.ToInt32(procedureID), flag);
            }
        }

        /// <summary>
        /// 策略保存前的检查：-1 工资方案已属于其他策略，-2 工价分类重复，-3 某分类的比率重复；通过时为 0
        /// </summary>
        private int CheckTactics(string table, string idColumn, int? id, int? payPlanID, IEnumerable<int> wagesTypeIDs, IEnumerable<IEnumerable<decimal>> rates)
        {
            if (payPlanID.HasValue && _db.Table(table).AsEnumerable().Any(r =>
                payPlanID.Value.Equals(r["PayPlanID"]) && (int)r[idColumn] != id.GetValueOrDefault()))
            {
                return -1;
            }
            if (wagesTypeIDs.Count() != wagesTypeIDs.Distinct().Count())
            {
                return -2;
            }
            if (rates.Any(r => r.Count() != r.Distinct().Count()))
            {
                return -3;
            }
            return 0;
        }

        /// <summary>
        /// 删除已有策略及其明细，返回要写入的策略ID（未设置或 0 时为新ID）
        /// </summary>
        private int ReplaceTactics(string table, string idColumn, int? id, string[] childTables)
        {
            if (id.GetValueOrDefault() <= 0)
            {
                return _db.NextID(table, idColumn);
            }
            foreach (string name in new[] { table }.Concat(childTables))
            {
                foreach (DataRow row in _db.Table(name).AsEnumerable().Where(r => (int)r[idColumn] == id.Value).ToList())
                {
                    _db.Table(name).Rows.Remove(row);
                }
            }
            return id.Value;
        }

        /// <summary>
        /// 质量奖励策略明细：0 表头，1 工价分类，2 奖励阈值（按 WagesTypeID）
        /// </summary>
        public DataSet GetQualityASSByID(int qualityASSTacticsID)
        {
            Func<DataRow, bool> ofTactics = r => (int)r["QualityTacticsID"] == qualityASSTacticsID;
            return StubDatabase.Result(_db.Select("QualityTactics", ofTactics), _db.Select("QualityGoods", ofTactics), _db.Select("QualityReward", ofTactics));
        }

        /// <summary>
        /// 保存质量奖励策略，规则同 SavePiecework
        /// </summary>
        public int SaveQualityASS(QualityASS qualityASS)
        {
            List<QualityGoods> goods = qualityASS.qualityGoods ?? new List<QualityGoods>();
            int check = CheckTactics("QualityTactics", "QualityTacticsID", qualityASS.QualityASSTacticsID, qualityASS.PayPlanID,
                goods.Select(g => g.WagesTypeID),
                goods.Select(g => (g.qualityReward ?? new List<QualityReward>()).Select(q => q.QualityRate)));
            if (check < 0)
            {
                return check;
            }
            int id = ReplaceTactics("QualityTactics", "QualityTacticsID", qualityASS.QualityASSTacticsID, new[] { "QualityGoods", "QualityReward" });
            _db.Table("QualityTactics").Rows.Add(id, qualityASS.QualityTacticsName, (object)qualityASS.PayPlanID ?? DBNull.Value, qualityASS.DefectFine);
            foreach (QualityGoods g in goods)
            {
                _db.Table("QualityGoods").Rows.Add(id, g.WagesTypeID);
                foreach (QualityReward q in g.qualityReward ?? new List<QualityReward>())
                {
                    _db.Table("QualityReward").Rows.Add(id, q.WagesTypeID, q.QualityRate, q.QualityReward2);
                }
            }
            return id;
        }
    }
}
