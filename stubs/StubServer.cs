// 替身：代替应用服务器与登录服务。进程内实现三个服务契约，数据来自 StubData.xml，保存只在本次运行中有效。
using System;
using System.Data;
using System.Linq;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Stubs
{
    /// <summary>
    /// 应用服务器替身：载入数据文件，提供三个服务与登录
    /// </summary>
    public class StubServer
    {
        private readonly StubDatabase _db;

        public StubServer()
        {
            _db = new StubDatabase();
            PAMModule = new PAMModuleService(_db);
            SystemModule = new SystemModuleService(_db);
            CommonModule = new CommonModuleService(_db);
        }

        public IPAMModuleService PAMModule { get; private set; }
        public ISystemModuleService SystemModule { get; private set; }
        public ICommonModuleService CommonModule { get; private set; }

        /// <summary>
        /// 登录替身：不验证密码，登录数据文件中的第一个用户。
        /// 返回 User（用户）、UserRight（授予的功能）、Function（受控功能）与系统参数表 S_SYSTEM_FLOW_SIGN
        /// </summary>
        public DataSet SignIn()
        {
            DataRow user = _db.Table("User").Rows[0];
            _db.CurrentUserID = (int)user["UserID"];
            DataSet result = new DataSet();
            result.Tables.Add(_db.Select("User", r => (int)r["UserID"] == _db.CurrentUserID));
            result.Tables.Add(_db.Select("UserRight", r => (int)r["UserID"] == _db.CurrentUserID));
            result.Tables.Add(_db.Table("Function").Copy());
            result.Tables.Add(_db.Table("S_SYSTEM_FLOW_SIGN").Copy());
            return result;
        }
    }

    /// <summary>
    /// 替身的数据表（由 StubData.xml 载入）
    /// </summary>
    public class StubDatabase
    {
        private readonly DataSet _data = new DataSet();

        public StubDatabase()
        {
            using (var stream = typeof(StubDatabase).Assembly.GetManifestResourceStream("StubData.xml"))
            {
                _data.ReadXml(stream, XmlReadMode.ReadSchema);
            }
            _data.AcceptChanges();
        }

        /// <summary>
        /// 已登录用户
        /// </summary>
        public int CurrentUserID { get; set; }

        public DataTable Table(string name)
        {
            return _data.Tables[name];
        }

        /// <summary>
        /// 下一个ID（最大值 + 1）
        /// </summary>
        public int NextID(string table, string idColumn)
        {
            return Table(table).AsEnumerable().Select(r => (int)r[idColumn]).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// 满足条件的行的副本
        /// </summary>
        public DataTable Select(string table, Func<DataRow, bool> predicate)
        {
            DataTable result = Table(table).Clone();
            foreach (DataRow row in Table(table).Rows)
            {
                if (predicate(row))
                {
                    result.ImportRow(row);
                }
            }
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// 按 ID 查找行（无则 null）
        /// </summary>
        public DataRow Find(string table, string idColumn, object id)
        {
            return Table(table).AsEnumerable().FirstOrDefault(r => r[idColumn].Equals(id));
        }

        /// <summary>
        /// 文字条件：空条件全部匹配，否则包含即匹配
        /// </summary>
        public static bool Contains(object value, string text)
        {
            return string.IsNullOrEmpty(text) || (value + string.Empty).Contains(text);
        }

        /// <summary>
        /// 按列定义建立结果表
        /// </summary>
        public static DataTable NewTable(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
            {
                string[] parts = column.Split(':');
                table.Columns.Add(parts[0], parts.Length == 1 ? typeof(string) : Type.GetType("System." + parts[1]));
            }
            return table;
        }

        /// <summary>
        /// 把结果表装入结果集（各行为未变更状态）
        /// </summary>
        public static DataSet Result(params DataTable[] tables)
        {
            DataSet result = new DataSet();
            foreach (DataTable table in tables)
            {
                table.AcceptChanges();
                result.Tables.Add(table);
            }
            return result;
        }

        /// <summary>
        /// 行的某列值（已删除的行取原值）
        /// </summary>
        public static object Value(DataRow row, string column)
        {
            return row.RowState == DataRowState.Deleted ? row[column, DataRowVersion.Original] : row[column];
        }
    }
}
