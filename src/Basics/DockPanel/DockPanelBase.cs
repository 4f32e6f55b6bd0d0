using System.Data;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;

namespace Brisalin.IBOSS.PRD.Basics.DockPanel
{
    /// <summary>
    /// 列表画面（主窗口的 MDI 子画面）的基类
    /// </summary>
    public class DockPanelBase : Form
    {
        /// <summary>
        /// 最近一次查询的结果集
        /// </summary>
        public DataSet DataSource { get; set; }

        /// <summary>
        /// 在后台线程执行服务调用并返回结果
        /// </summary>
        public object DoAsync(BaseAsyncMethod method)
        {
            return AsyncInvoker.Run(this, () => method());
        }
    }
}
