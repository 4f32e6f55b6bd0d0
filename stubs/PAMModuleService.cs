// 替身：代替应用服务器的计件工资模块服务，答复由 StubData.xml 的数据表与调用参数计算，保存改变本次运行中的数据表。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Stubs
{
    /// <summary>
    /// 计件工资模块服务替身
    /// </summary>
    public partial class PAMModuleService : IPAMModuleService
    {
        private readonly StubDatabase _db;

        public PAMModuleService(StubDatabase db)
        {
            _db = db;
        }

        #region 工种工资方案

        /// <summary>
        /// 工种与工资方案的关联（JobsID, JobsCode, JobsName, PayPlanID, PayPlanName）
        /// </summary>
        private DataTable JobsPayPlan(Func<DataRow, DataRow, DataRow, bool> predicate)
        {
            DataTable result = StubDatabase.NewTable("JobsPayPlan", "JobsID:Int32", "JobsCode", "JobsName", "PayPlanID:Int32", "PayPlanName");
            foreach (DataRow link in _db.Table("JobsPayPlan").Rows)
            {
                DataRow jobs = _db.Find("Jobs", "JobsID", link["JobsID"]);
                DataRow payPlan = _db.Find("PayPlan", "PayPlanID", link["PayPlanID"]);
                if (predicate(link, jobs, payPlan))
                {
                    result.Rows.Add(jobs["JobsID"], jobs["JobsCode"], jobs["JobsName"], payPlan["PayPlanID"], payPlan["PayPlanName"]);
                }
            }
            return result;
        }

        public DataSet GetJobsPayPlanList(string jobsCode, string payPlanName, string jobsName)
        {
            return StubDatabase.Result(JobsPayPlan((link, jobs, payPlan) =>
                StubDatabase.Contains(jobs["JobsCode"], jobsCode)
                && StubDatabase.Contains(payPlan["PayPlanName"], payPlanName)
                && StubDatabase.Contains(jobs["JobsName"], jobsName)));
        }

        public DataSet GetJobsPayPlanInfo(int payPlanID)
        {
            return StubDatabase.Result(JobsPayPlan((link, jobs, payPlan) => (int)link["PayPlanID"] == payPlanID));
        }

        /// <summary>
        /// 应用新增与删除的关联；同一工种关联两次时返回 -3 且不保存
        /// </summary>
        public int SaveJobsPayPlan(DataTable jobsPayPlan)
        {
            return SaveLinks("JobsPayPlan", "JobsID", "PayPlanID", jobsPayPlan, null);
        }

        /// <summary>
        /// 关联表的保存：删除行去掉关联，新增行加入关联；key 列重复时返回 -3
        /// </summary>
        private int SaveLinks(string tableName, string keyColumn, string groupColumn, DataTable changes, Action<DataRow> fill)
        {
            DataTable links = _db.Table(tableName);
            List<DataRow> removed = new List<DataRow>();
            List<object[]> added = new List<object[]>();
            foreach (DataRow row in changes.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    object key = StubDatabase.Value(row, keyColumn);
                    object group = StubDatabase.Value(row, groupColumn);
                    DataRow link = links.AsEnumerable().FirstOrDefault(r => !removed.Contains(r)
                        && r[keyColumn].ToString() == key.ToString() && r[groupColumn].ToString() == group.ToString());
                    if (link != null)
                    {
                        removed.Add(link);
                    }
                }
                else if (row.RowState == DataRowState.Added && row[keyColumn] != DBNull.Value && row[groupColumn] != DBNull.Value)
                {
                    added.Add(new object[] { Convert.ToInt32(row[keyColumn]), Convert.ToInt32(row[groupColumn]) });
                }
            }
            List<int> keys = links.AsEnumerable().Where(r => !removed.Contains(r)).Select(r => (int)r[keyColumn])
                .Concat(added.Select(a => (int)a[0])).ToList();
            if (keys.Count != keys.Distinct().Count())
            {
                return -3;
            }
            foreach (DataRow link in removed)
            {
                links.Rows.Remove(link);
            }
            foreach (object[] a in added)
            {
                DataRow link = links.NewRow();
                link[keyColumn] = a[0];
                link[groupColumn] = a[1];
                if (fill != null)
                {
                    fill(link);
                }
                links.Rows.Add(link);
            }
            links.AcceptChanges();
            return removed.Count + added.Count;
        }

        public DataSet GetPayPlan()
        {
            return StubDatabase.Result(_db.Table("PayPlan").Copy());
        }

        #endregion

        #region 工价分类

        public DataSet GetAllWagesType()
        {
            return StubDatabase.Result(_db.Table("WagesType").Copy());
        }

        /// <summary>
        /// 应用新增与修改的工价分类；名称重复时返回 1 且不保存，成功返回 2
        /// </summary>
        public int SavetJobsData(DataTable wagesType)
        {
            DataTable stored = _db.Table("WagesType");
            DataTable merged = stored.Copy();
            int nextID = _db.NextID("WagesType", "WagesTypeID");
            foreach (DataRow row in wagesType.Rows)
            {
                DataRow target = null;
                if (row.RowState == DataRowState.Modified && row["WagesTypeID"] != DBNull.Value)
                {
                    target = merged.AsEnumerable().FirstOrDefault(r => r["WagesTypeID"].ToString() == row["WagesTypeID"].ToString());
                }
                else if (row.RowState == DataRowState.Added)
                {
                    target = merged.NewRow();
                    target["WagesTypeID"] = nextID++;
                    merged.Rows.Add(target);
                }
                if (target != null)
                {
                    target["WagesTypeName"] = row["WagesTypeName"].ToString().Trim();
                    target["ValueFlag"] = row["ValueFlag"] == DBNull.Value ? "1" : row["ValueFlag"].ToString();
                }
            }
            List<string> names = merged.AsEnumerable().Select(r => r["WagesTypeName"].ToString()).ToList();
            if (names.Count != names.Distinct().Count())
            {
                return 1;
            }
            stored.Clear();
            stored.Merge(merged);
            stored.AcceptChanges();
            return 2;
        }

        /// <summary>
        /// 产品与工价分类的关联（WagesTypeName, GoodsName, GoodsCode, StartingDate, GoodsID, WagesTypeID）
        /// </summary>
        public DataSet GetGoodsWagesType(string wagesTypeName, string goodsCode)
        {
            DataTable result = StubDatabase.NewTable("GoodsWagesType", "WagesTypeName", "GoodsName", "GoodsCode", "StartingDate:DateTime", "GoodsID:Int32", "WagesTypeID:Int32");
            foreach (DataRow link in _db.Table("GoodsWagesType").Rows)
            {
                DataRow goods = _db.Find("Goods", "GoodsID", link["GoodsID"]);
                DataRow wagesType = _db.Find("WagesType", "WagesTypeID", link["WagesTypeID"]);
                if (StubDatabase.Contains(wagesType["WagesTypeName"], wagesTypeName) && StubDatabase.Contains(goods["GoodsCode"], goodsCode))
                {
                    result.Rows.Add(wagesType["WagesTypeName"], goods["GoodsName"], goods["GoodsCode"], link["StartingDate"], goods["GoodsID"], wagesType["WagesTypeID"]);
                }
            }
            return StubDatabase.Result(result);
        }

        /// <summary>
        /// 应用新增与删除的关联；同一产品关联两次时返回 -3 且不保存
        /// </summary>
        public int SaveGoodsWagesTypeData(bool isEdit, DataTable goodsWagesType)
        {
            return SaveLinks("GoodsWagesType", "GoodsID", "WagesTypeID", goodsWagesType, link => link["StartingDate"] = DateTime.Today);
        }

        #endregion
    }
}
