// 替身：代替应用服务器的公共模块服务，答复由 StubData.xml 的数据表计算。
using System.Data;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Stubs
{
    /// <summary>
    /// 公共模块服务替身
    /// </summary>
    public class CommonModuleService : ICommonModuleService
    {
        private readonly StubDatabase _db;

        public CommonModuleService(StubDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// 指定类型的数据字典（DictionaryID, DictionaryValue）
        /// </summary>
        public DataTable GetDataDictionaryByType(string dictionaryType)
        {
            DataTable result = StubDatabase.NewTable("DataDictionary", "DictionaryID:Int32", "DictionaryValue");
            foreach (DataRow row in _db.Table("DataDictionary").Rows)
            {
                if ((string)row["DictionaryType"] == dictionaryType)
                {
                    result.Rows.Add(row["DictionaryID"], row["DictionaryValue"]);
                }
            }
            result.AcceptChanges();
            return result;
        }

        public DataSet GetAllStaff()
        {
            return StubDatabase.Result(_db.Table("Staff").Copy());
        }

        public DataSet GetAllProcedure()
        {
            return StubDatabase.Result(_db.Table("Procedure").Copy());
        }
    }
}
