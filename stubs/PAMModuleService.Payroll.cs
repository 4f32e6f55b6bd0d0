// 替身：代替应用服务器的工资调整与行政奖惩服务，答复由 StubData.xml 的数据表与调用参数计算。
using System;
using System.Data;
using System.Linq;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.WCF.DataModels;

namespace Brisalin.IBOSS.PRD.Stubs
{
    public partial class PAMModuleService
    {
        #region 工资调整

        /// <summary>
        /// 指定月份的工资（可再按员工限定）
        /// </summary>
        private DataSet Payroll(string yyyymm, int? staffID)
        {
            DataTable result = StubDatabase.NewTable("Payroll", "YYYYMM", "StaffID:Int32", "StaffCode", "STAFFNAME", "Piecework:Decimal",
                "DamageSubsidy:Decimal", "RepairSubsidy:Decimal", "QualityEXA:Decimal", "AdminEXA:Decimal", "ADAmount:Decimal",
                "TotalAmount:Decimal", "AuditStatus:Int32", "AuditStatusName", "Remarks");
            foreach (DataRow p in _db.Table("Payroll").Rows)
            {
                if ((string)p["YYYYMM"] != yyyymm || (staffID.HasValue && (int)p["StaffID"] != staffID.Value))
                {
                    continue;
                }
                DataRow staff = _db.Find("Staff", "StaffID", p["StaffID"]);
                result.Rows.Add(p["YYYYMM"], p["StaffID"], staff["StaffCode"], staff["StaffName"], p["Piecework"], p["DamageSubsidy"],
                    p["RepairSubsidy"], p["QualityEXA"], p["AdminEXA"], p["ADAmount"], 0m, p["AuditStatus"],
                    _db.Find("S_SYSTEM_FLOW_SIGN", "AuditstatusID", p["AuditStatus"])["AuditstatusName"], p["Remarks"]);
            }
            return StubDatabase.Result(result);
        }

        public DataSet GetPayroll(string yyyymm)
        {
            return Payroll(yyyymm, null);
        }

        public DataSet GetPayrollInfo(string yyyymm, int staffID)
        {
            return Payroll(yyyymm, staffID);
        }

        /// <summary>
        /// 保存调整额与备注有变化、且未审核的行；返回保存的行数
        /// </summary>
        public int SavePayrollChange(DataTable payroll)
        {
            int count = 0;
            foreach (DataRow row in payroll.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow stored = _db.Table("Payroll").AsEnumerable().FirstOrDefault(p =>
                    p["YYYYMM"].ToString() == row["YYYYMM"].ToString() && p["StaffID"].ToString() == row["StaffID"].ToString());
                decimal adAmount = row["ADAmount"] == DBNull.Value ? 0m : Convert.ToDecimal(row["ADAmount"]);
                string remarks = row["Remarks"].ToString();
                if (stored == null || (int)stored["AuditStatus"] == 1
                    || ((decimal)stored["ADAmount"] == adAmount && stored["Remarks"].ToString() == remarks))
                {
                    continue;
                }
                stored["ADAmount"] = adAmount;
                stored["Remarks"] = remarks;
                count++;
            }
            _db.Table("Payroll").AcceptChanges();
            return count;
        }

        #endregion

        #region 行政奖惩

        /// <summary>
        /// 用户名（无则 null）
        /// </summary>
        private object UserName(object userID)
        {
            DataRow user = userID == DBNull.Value ? null : _db.Find("User", "UserID", userID);
            return user == null ? null : user["UserName"];
        }

        /// <summary>
        /// 有效的行政奖惩中符合条件的记录
        /// </summary>
        public ServiceResultEntity GetAdminEXA(AdminEXAEntity condition)
        {
            DataTable result = StubDatabase.NewTable("AdminEXA", "StaffCode", "StaffName", "AdminEXATypeName", "Amount:Decimal", "REMARKS",
                "CreateTime:DateTime", "cname", "AuditStatusName", "aname", "AuditlDate:DateTime", "SettlementFlag", "AdminEXAID:Int32",
                "AUDITSTATUS:Int32", "opTimeStamp:DateTime");
            foreach (DataRow a in _db.Table("AdminEXA").Rows)
            {
                if ((int)a["ValueFlag"] != 1
                    || (condition.StaffID.HasValue && (int)a["StaffID"] != condition.StaffID.Value)
                    || (condition.SettlementFlag != null && (string)a["SettlementFlag"] != condition.SettlementFlag)
                    || (condition.AuditStatus.HasValue && (int)a["AuditStatus"] != condition.AuditStatus.Value)
                    || (condition.AdminEXATypeID.HasValue && (int)a["AdminEXATypeID"] != condition.AdminEXATypeID.Value)
                    || !StubDatabase.Contains(a["Remarks"], condition.Remarks))
                {
                    continue;
                }
                DataRow staff = _db.Find("Staff", "StaffID", a["StaffID"]);
                result.Rows.Add(staff["StaffCode"], staff["StaffName"], _db.Find("DataDictionary", "DictionaryID", a["AdminEXATypeID"])["DictionaryValue"],
                    a["Amount"], a["Remarks"], a["CreateTime"], UserName(a["CreateUserID"]),
                    _db.Find("S_SYSTEM_FLOW_SIGN", "AuditstatusID", a["AuditStatus"])["AuditstatusName"], UserName(a["AuditUserID"]),
                    a["AuditlDate"], a["SettlementFlag"], a["AdminEXAID"], a["AuditStatus"], a["opTimeStamp"]);
            }
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Data = StubDatabase.Result(result) };
        }

        /// <summary>
        /// 一条记录（含员工编码、姓名）
        /// </summary>
        public ServiceResultEntity GetAdminEXAByID(int adminEXAID)
        {
            DataTable result = _db.Select("AdminEXA", r => (int)r["AdminEXAID"] == adminEXAID);
            result.Columns.Add("StaffCode");
            result.Columns.Add("StaffName");
            foreach (DataRow row in result.Rows)
            {
                DataRow staff = _db.Find("Staff", "StaffID", row["StaffID"]);
                row["StaffCode"] = staff["StaffCode"];
                row["StaffName"] = staff["StaffName"];
            }
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Data = StubDatabase.Result(result) };
        }

        /// <summary>
        /// 新建：待审批、未结算，时间戳为当前时间
        /// </summary>
        public ServiceResultEntity AddAdminEXA(AdminEXAEntity adminEXA)
        {
            DateTime now = DateTime.Now;
            _db.Table("AdminEXA").Rows.Add(_db.NextID("AdminEXA", "AdminEXAID"), adminEXA.StaffID, adminEXA.Amount,
                adminEXA.AdminEXATypeID, adminEXA.Remarks, now, _db.CurrentUserID, 0, null, null, "0", 1, now);
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success };
        }

        /// <summary>
        /// 时间戳一致、待审批且未结算的有效记录（否则 null）
        /// </summary>
        private DataRow EditableAdminEXA(object adminEXAID, object opTimeStamp)
        {
            DataRow stored = _db.Find("AdminEXA", "AdminEXAID", Convert.ToInt32(adminEXAID));
            if (stored == null || !stored["opTimeStamp"].Equals(opTimeStamp) || (int)stored["AuditStatus"] != 0
                || (string)stored["SettlementFlag"] != "0" || (int)stored["ValueFlag"] != 1)
            {
                return null;
            }
            return stored;
        }

        /// <summary>
        /// 修改员工、金额、类别、备注
        /// </summary>
        public ServiceResultEntity EditAdminEXA(DataTable adminEXA)
        {
            DataRow row = adminEXA.Rows[0];
            DataRow stored = EditableAdminEXA(row["AdminEXAID"], row["opTimeStamp"]);
            if (stored == null)
            {
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Changed };
            }
            foreach (string column in new[] { "StaffID", "Amount", "AdminEXATypeID", "Remarks" })
            {
                stored[column] = row[column];
            }
            stored["opTimeStamp"] = DateTime.Now;
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success };
        }

        /// <summary>
        /// 停用
        /// </summary>
        public ServiceResultEntity StopAdminEXAByID(int adminEXAID, DateTime opTimeStamp)
        {
            DataRow stored = EditableAdminEXA(adminEXAID, opTimeStamp);
            if (stored == null)
            {
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Changed };
            }
            stored["ValueFlag"] = 0;
            stored["opTimeStamp"] = DateTime.Now;
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success };
        }

        #endregion
    }
}
