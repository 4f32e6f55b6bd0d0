namespace Brisalin.IBOSS.PRD.Basics.BaseResources
{
    /// <summary>
    /// 提示信息（{0}{1} 由调用方格式化）
    /// </summary>
    public static class Messages
    {
        /// <summary>{0}{1}成功</summary>
        public const string MSG_CMN_I001 = "{0}{1}成功。";
        /// <summary>没有数据</summary>
        public const string MSG_CMN_I002 = "没有找到符合条件的数据。";
        /// <summary>数据已变更，是否保存</summary>
        public const string MSG_CMN_Q001 = "数据已经变更，是否保存？";
        /// <summary>确认{1}{0}</summary>
        public const string MSG_CMN_Q002 = "确定要{1}{0}吗？";
        /// <summary>{0}{1}失败</summary>
        public const string MSG_CMN_W001 = "{0}{1}失败。";
        /// <summary>{0}不能为空</summary>
        public const string MSG_CMN_W005 = "{0}不能为空。";
        /// <summary>{0}不能重复</summary>
        public const string MSG_CMN_W006 = "{0}不能重复。";
    }
}
