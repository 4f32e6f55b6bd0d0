/*
 * Window title constants; names ending in _ADD and _EDIT form pairs for the new and edit variants
 * of a screen, differing only in the leading 新建 (new) or 编辑 (edit), e.g. F_PAM_0103_ADD and
 * F_PAM_0103_EDIT, while names without a suffix are single titles.
 */
namespace Brisalin.IBOSS.PRD.Basics.BaseResources
{
    /// <summary>
    /// 画面标题
    /// </summary>
    public static class FormTitles
    {
        public const string F_PAM_0102 = "工种工资方案";
        public const string F_PAM_0103_ADD = "新建工种工资方案";
        public const string F_PAM_0103_EDIT = "编辑工种工资方案";
        public const string F_PAM_0201 = "产品工价分类";
        public const string F_PAM_0202 = "工价分类";
        public const string F_PAM_0203_ADD = "新建产品工价分类";
        public const string F_PAM_0203_EDIT = "编辑产品工价分类";
        public const string F_PAM_0301 = "计件工资策略";
        public const string F_PAM_0302_ADD = "新建计件工资策略";
        public const string F_PAM_0302_EDIT = "编辑计件工资策略";
        public const string F_PAM_0402_ADD = "新建产品品质、奖励";
        public const string F_PAM_0402_EDIT = "编辑产品品质、奖励";
        public const string F_PAM_0501 = "行政奖惩";
        public const string F_PAM_0502_ADD = "新建行政奖惩";
        public const string F_PAM_0502_EDIT = "编辑行政奖惩";
        public const string F_PAM_0603 = "工资调整";
    }
}
