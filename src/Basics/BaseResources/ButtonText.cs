/*
 * Caption constants for buttons and toolbar items; in WinForms the "&" before a letter makes it
 * the underlined access key, e.g. "(&Q)" lets Alt+Q activate that control.
 */
namespace Brisalin.IBOSS.PRD.Basics.BaseResources
{
    /// <summary>
    /// 按钮文字
    /// </summary>
    public static class ButtonText
    {
        public const string BTN_SEARCH = "查询(&Q)";
        public const string BTN_CLEARCONDITION = "清空条件(&C)";
        public const string BTN_SAVE = "保存(&S)";
        public const string BTN_CLOSE = "关闭";
        public const string TSBTN_ADD = "新建(&N)";
        public const string TSBTN_EDIT = "编辑(&E)";
        public const string TSBTN_DISABLE = "停用(&S)";
        public const string TSBTN_ADAPTIVE = "自适应列宽(&A)";
        public const string TSBTN_CLOSE = "关闭(&X)";
    }
}
