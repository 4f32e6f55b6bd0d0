/*
 * Defines thin control subclasses, most of which only add stored properties, and a helper that
 * converts a value to the type of a bound list's value column. C_ComboBox routes its SelectedValue
 * setter through that helper, and the grid's list cell in C_Digital.cs uses it to find display
 * text, so a string "1" and an integer 1 select the same row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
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

        /// <summary>
        /// 选中值；设置时先换算成 ValueMember 列的类型，"1" 与 1 选中同一项
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            // Because the property is declared with new, only assignments made through a
            // C_ComboBox-typed reference are converted; setting SelectedValue through a ComboBox
            // reference goes straight to the base property.
            set { base.SelectedValue = DataGridViewListValue.ToColumnType(DataSource, ValueMember, value); }
        }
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

    /// <summary>
    /// 绑定列表的值：按值列的类型比较
    /// </summary>
    internal static class DataGridViewListValue
    {
        /// <summary>
        /// 把值换算成列表数据源中值列的类型（不能换算时原样返回）
        /// </summary>
        internal static object ToColumnType(object dataSource, string valueMember, object value)
        {
            // Only a DataTable, or the table behind a DataView, supplies column types; any other
            // data source leaves the value unconverted.
            DataTable table = dataSource as DataTable ?? (dataSource is DataView ? ((DataView)dataSource).Table : null);
            // Null, DBNull, a missing table or a value member that is not a column of the table
            // all return the value as given.
            if (value == null || value == DBNull.Value || table == null || !table.Columns.Contains(valueMember))
            {
                return value;
            }
            try
            {
                // Invariant culture keeps the conversion independent of the user's locale, e.g.
                // "1" for an Int32 column becomes the integer 1 and "2.5" for a Decimal column
                // becomes 2.5 whatever the decimal separator setting.
                return Convert.ChangeType(value, table.Columns[valueMember].DataType, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                // Text that cannot be parsed, such as "abc" for an Int32 column, comes back
                // unchanged; only FormatException is caught, so other conversion exceptions reach
                // the caller.
                return value;
            }
        }
    }
}
