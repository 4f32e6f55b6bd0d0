/*
 * Validates numeric text against a digit layout and a value range, and applies that rule to a text
 * box and a grid column. DigitalRule.IsAcceptable takes a complete flag: while typing it also
 * accepts partial forms such as "-" or "." and values still climbing towards a positive minimum.
 * When complete, it demands a parsed value inside the range. The text box checks on every change,
 * reverting to the last accepted text, and clears unacceptable text on validation; the grid cell
 * checks only when parsing, keeping its old value on rejection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数值输入规则：Number.X 为整数位数，Number.Y 为小数位数，值在 MinValue..MaxValue 之间
    /// </summary>
    internal static class DigitalRule
    {
        /// <summary>
        /// 输入过程中的文字是否可以接受（允许只输入了符号或小数点的中间状态）
        /// </summary>
        internal static bool IsAcceptable(string text, Point number, decimal minValue, decimal maxValue, bool complete)
        {
            // Empty text is acceptable even when complete, so clearing a box is always allowed.
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }
            string body = text;
            if (body.StartsWith("-"))
            {
                // A leading minus is refused outright when the minimum is not negative.
                if (minValue >= 0)
                {
                    return false;
                }
                body = body.Substring(1);
            }
            string[] parts = body.Split('.');
            // With Number (5, 2), "12345.67" passes, "123456" has too many integer digits and
            // "1.234" too many decimals; a second point, or any point when Y is 0, fails.
            if (parts.Length > 2 || parts[0].Length > number.X || (parts.Length == 2 && parts[1].Length > number.Y)
                || (parts.Length == 2 && number.Y == 0))
            {
                return false;
            }
            // Only digits may remain, so "+", "," or spaces are refused.
            foreach (char c in parts[0] + (parts.Length == 2 ? parts[1] : string.Empty))
            {
                if (!char.IsDigit(c))
                {
                    return false;
                }
            }
            decimal value;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                // Parsing fails only for "-", "." or "-."; these are kept while typing and refused
                // when complete.
                return !complete && (body.Length == 0 || body == ".");
            }
            // The maximum always applies. Below the minimum a value passes only while typing, and
            // only if it is non-negative with a positive minimum; e.g. with MinValue 10, "1" is
            // kept on the way to "15" but refused when complete.
            return value <= maxValue && (value >= minValue || (!complete && value >= 0 && minValue > 0));
        }
    }

    /// <summary>
    /// 数值文本框
    /// </summary>
    public class C_TXT_Digital : C_TextBox
    {
        /// <summary>
        /// Last text that passed the typing check; restored when a change is refused.
        /// </summary>
        private string _lastValidText = string.Empty;

        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public decimal MinValue { get; set; } = decimal.MinValue;
        public Point Number { get; set; } = new Point(18, 2);

        /// <summary>
        /// 文本对应的数值，空或不能转换时为 null
        /// </summary>
        public decimal? DataValue
        {
            get
            {
                decimal value;
                if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    return value;
                }
                return null;
            }
            set
            {
                // Formats with Number.Y decimals, e.g. 3.5 becomes "3.50" with the default (18,
                // 2); the assignment passes through OnTextChanged, so a value breaking the rules,
                // such as 200 with MaxValue 100, leaves the previous text in place.
                Text = value.HasValue ? value.Value.ToString("F" + Number.Y, CultureInfo.InvariantCulture) : string.Empty;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!DigitalRule.IsAcceptable(Text, Number, MinValue, MaxValue, false))
            {
                // Restoring Text raises this handler again with accepted text, which runs the base
                // handler; the return skips it for the refused text, and the caret is put after
                // the restored text.
                Text = _lastValidText;
                SelectionStart = Text.Length;
                return;
            }
            _lastValidText = Text;
            base.OnTextChanged(e);
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (!DigitalRule.IsAcceptable(Text, Number, MinValue, MaxValue, true))
            {
                // Unacceptable text is cleared; validation is not cancelled here.
                Text = string.Empty;
            }
            base.OnValidating(e);
        }
    }

    /// <summary>
    /// 数值输入列
    /// </summary>
    public class C_DGV_Column_Digital : DataGridViewTextBoxColumn
    {
        public C_DGV_Column_Digital()
        {
            CellTemplate = new C_DGV_Cell_Digital();
        }

        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public decimal MinValue { get; set; } = decimal.MinValue;
        public Point Number { get; set; } = new Point(18, 2);
    }

    /// <summary>
    /// 数值输入单元格：不符合所在列规则的输入不被接受，单元格保留原值
    /// </summary>
    public class C_DGV_Cell_Digital : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            C_DGV_Column_Digital column = OwningColumn as C_DGV_Column_Digital;
            string text = Convert.ToString(formattedValue).Trim();
            // Empty text skips the rule and goes to the base parse; refused text returns the
            // current Value, so the cell keeps its old value.
            if (column != null && text.Length > 0 && !DigitalRule.IsAcceptable(text, column.Number, column.MinValue, column.MaxValue, true))
            {
                return Value;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    /// <summary>
    /// 下拉列表列（DataSource / DisplayMember / ValueMember 绑定）
    /// </summary>
    public class C_DGV_Column_ListBoxComboBox : DataGridViewComboBoxColumn
    {
        public C_DGV_Column_ListBoxComboBox()
        {
            CellTemplate = new C_DGV_Cell_ListBoxComboBox();
        }
    }

    /// <summary>
    /// 下拉列表单元格：按值列的类型查找显示文字（单元格的值与列表的值类型不同时也能显示）
    /// </summary>
    public class C_DGV_Cell_ListBoxComboBox : DataGridViewComboBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            DataGridViewComboBoxColumn column = OwningColumn as DataGridViewComboBoxColumn;
            DataTable table = column == null ? null : column.DataSource as DataTable;
            // The lookup works only when the column's DataSource is a DataTable; the cell value is
            // first converted to the value column's type, e.g. a string "3" against an Int32
            // column becomes 3 and matches the row holding 3.
            object key = column == null ? null : DataGridViewListValue.ToColumnType(table, column.ValueMember, value);
            if (table != null && key != null && key != DBNull.Value)
            {
                // Linear scan: the first matching row supplies the display text, and with no match
                // the base formatting runs.
                foreach (DataRow row in table.Rows)
                {
                    if (key.Equals(row[column.ValueMember]))
                    {
                        return Convert.ToString(row[column.DisplayMember]);
                    }
                }
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
    }
}
