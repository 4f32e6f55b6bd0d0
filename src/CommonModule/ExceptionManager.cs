/*
 * Reports an exception from a screen event: source, method name and the full exception go to trace
 * output, then the message appears in an error box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Client.CommonModule
{
    /// <summary>
    /// 异常处理
    /// </summary>
    public static class ExceptionManager
    {
        /// <summary>
        /// 画面事件中的异常：写入跟踪并提示用户
        /// </summary>
        public static void HandleEventException(string source, string methodName, string title, Exception ex)
        {
            Trace.WriteLine(string.Format("{0}.{1}: {2}", source, methodName, ex));
            MessageBox.Show(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
