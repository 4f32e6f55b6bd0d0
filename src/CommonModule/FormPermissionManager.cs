/*
 * Disables the buttons and tool-strip items on a screen that the user has no right to use. Each
 * functionData row names a screen, a control and a FunctionID. Rows for other screens are skipped,
 * and rows whose FunctionID is found in userRightData stay enabled. Every other row disables each
 * matching control and tool-strip item at any depth under the form.
 */
using System.Data;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Client.CommonModule
{
    /// <summary>
    /// 画面按钮权限
    /// </summary>
    public static class FormPermissionManager
    {
        /// <summary>
        /// 功能表中属于本画面、且用户权限未授予的按钮与工具栏按钮设为不可用
        /// </summary>
        /// <param name="formName">画面名</param>
        /// <param name="form">画面</param>
        /// <param name="userRightData">用户被授予的功能（FunctionID）</param>
        /// <param name="functionData">各画面受控的功能（FormName, ControlName, FunctionID）</param>
        public static void FormPermissionControl(string formName, Control form, DataTable userRightData, DataTable functionData)
        {
            if (functionData == null)
            {
                return;
            }
            foreach (DataRow function in functionData.Rows)
            {
                if (formName != function["FormName"].ToString())
                {
                    continue;
                }
                // The filter is built unquoted, e.g. "FunctionID = 12"; a null userRightData
                // leaves every listed control disabled.
                if (userRightData != null && userRightData.Select("FunctionID = " + function["FunctionID"]).Length > 0)
                {
                    continue;
                }
                string controlName = function["ControlName"].ToString();
                // Find with true searches nested controls, but ToolStripItems are not controls, so
                // they are handled next.
                foreach (Control control in form.Controls.Find(controlName, true))
                {
                    control.Enabled = false;
                }
                DisableToolStripItems(form, controlName);
            }
        }

        /// <summary>
        /// 画面内所有工具栏中指定名称的按钮设为不可用
        /// </summary>
        private static void DisableToolStripItems(Control parent, string itemName)
        {
            foreach (Control control in parent.Controls)
            {
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                {
                    foreach (ToolStripItem item in strip.Items.Find(itemName, true))
                    {
                        item.Enabled = false;
                    }
                }
                // Recursing into every child reaches tool strips placed inside panels or other
                // containers.
                DisableToolStripItems(control, itemName);
            }
        }
    }
}
