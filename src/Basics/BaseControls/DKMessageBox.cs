/*
 * Shows an OK-only message box whose icon and fallback text depend on the message kind, with the
 * owner's Text as caption, or an empty caption when the owner is not a Control.
 */
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 消息种类
    /// </summary>
    public enum DKMessageCode
    {
        Information,
        Success,
        Warning
    }

    /// <summary>
    /// 按消息种类显示图标与标准文字的消息框
    /// </summary>
    public static class DKMessageBox
    {
        public static DialogResult ShowDialog(IWin32Window owner, DKMessageCode code)
        {
            return ShowDialog(owner, code, null);
        }

        public static DialogResult ShowDialog(IWin32Window owner, DKMessageCode code, string text)
        {
            string caption = owner is Control ? ((Control)owner).Text : string.Empty;
            MessageBoxIcon icon = code == DKMessageCode.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            if (string.IsNullOrEmpty(text))
            {
                // With null or empty text, Success shows "操作成功。", Warning shows "操作失败。" and
                // Information shows an empty message; Information and Success share the
                // information icon.
                text = code == DKMessageCode.Success ? "操作成功。" : code == DKMessageCode.Warning ? "操作失败。" : string.Empty;
            }
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, icon);
        }
    }
}
