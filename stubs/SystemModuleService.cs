// 替身：代替应用服务器的系统模块服务，答复由 StubData.xml 的数据表计算。
using System.Data;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Stubs
{
    /// <summary>
    /// 系统模块服务替身
    /// </summary>
    public class SystemModuleService : ISystemModuleService
    {
        private readonly StubDatabase _db;

        public SystemModuleService(StubDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// 工种：flag 为 1 时包含停用的工种
        /// </summary>
        public DataSet GetJobsData(byte flag)
        {
            return StubDatabase.Result(_db.Select("Jobs", r => flag == 1 || (int)r["ValueFlag"] == 1));
        }

        public DataSet GetAllDefectFine()
        {
            return StubDatabase.Result(_db.Table("DefectFine").Copy());
        }

        /// <summary>
        /// 编码相同的产品（无则空表）
        /// </summary>
        public DataSet GetGoodsByCode(string goodsCode)
        {
            return StubDatabase.Result(_db.Select("Goods", r => (string)r["GoodsCode"] == goodsCode));
        }
    }
}
