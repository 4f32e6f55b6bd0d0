using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 按钮
    /// </summary>
    public class C_Button : Button
    {
    }

    /// <summary>
    /// 复选框
    /// </summary>
    public class C_CheckBox : CheckBox
    {
    }

    /// <summary>
    /// 下拉框
    /// </summary>
    public class C_ComboBox : ComboBox
    {
        public Color BackgroundColor { get; set; }
        public bool IsMustInput { get; set; }
    }

    /// <summary>
    /// 日期选择
    /// </summary>
    public class C_DateTimePicker : DateTimePicker
    {
    }

    /// <summary>
    /// 分组框
    /// </summary>
    public class C_GroupBox : GroupBox
    {
        public bool IsMustInput { get; set; }
        public int OriginalHeight { get; set; }
    }

    /// <summary>
    /// 分组框
    /// </summary>
    public class DKGroupBox : GroupBox
    {
        public bool IsMustInput { get; set; }
    }

    /// <summary>
    /// 标签
    /// </summary>
    public class C_Label : Label
    {
        public bool IsMustInput { get; set; }
    }

    /// <summary>
    /// 文本框
    /// </summary>
    public class C_TextBox : TextBox
    {
        public Color BackgroundColor { get; set; }
        public string ErrorMessage { get; set; }
        public bool HasError { get; set; }
        public bool IsMustInput { get; set; }
        public string TextValue { get; set; }
    }

    /// <summary>
    /// 工具栏
    /// </summary>
    public class C_ToolStrip : ToolStrip
    {
    }
}
