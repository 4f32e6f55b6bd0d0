using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 对话框画面的基类
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>
        /// 是否保存画面尺寸
        /// </summary>
        public bool IsSaveFormSize { get; set; }

        /// <summary>
        /// 状态栏是否显示尺寸调整手柄
        /// </summary>
        public bool StatusSizingGrip { get; set; }

        /// <summary>
        /// 状态栏背景色
        /// </summary>
        public Color StatusBackColor { get; set; }

        /// <summary>
        /// 在后台线程执行服务调用并返回结果
        /// </summary>
        public object DoAsync(BaseAsyncMethod method)
        {
            return AsyncInvoker.Run(this, () => method());
        }
    }

    /// <summary>
    /// 对话框画面的基类（泛型异步调用）
    /// </summary>
    public class DKFormBase : FormBase
    {
        /// <summary>
        /// 在后台线程执行服务调用并返回结果
        /// </summary>
        public T DoAsync<T>(DKAsyncMethod<T> method)
        {
            return AsyncInvoker.Run(this, () => method());
        }
    }

    /// <summary>
    /// 列表画面的基类（泛型异步调用）
    /// </summary>
    public class DKDockPanelBase : DockPanel.DockPanelBase
    {
        /// <summary>
        /// 在后台线程执行服务调用并返回结果
        /// </summary>
        public T DoAsync<T>(DKAsyncMethod<T> method)
        {
            return AsyncInvoker.Run(this, () => method());
        }
    }
}
