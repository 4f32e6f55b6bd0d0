/*
 * Lets the user pick one staff member and shows "code name" in the read-only text box. Search
 * filters DataSource, or else all staff from the service, by WhereCondition and opens the
 * single-choice dkSearchForm. From the chosen row it sets UserRow, UserID, UserCode and UserName,
 * and builds a new DKStaffEntity. Setting UserCode or UserName at any time also refreshes the
 * display.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.Controls
{
    /// <summary>
    /// 员工检索框：只读文本框显示所选员工，按钮或回车打开选择画面
    /// </summary>
    public class dkStaffSearchBox : dkSearchBoxBase
    {
        private string _userCode;
        private string _userName;

        /// <summary>
        /// 候选员工（未设置时从服务取得全部员工）
        /// </summary>
        public DataTable DataSource { get; set; }

        /// <summary>
        /// 候选员工的过滤条件（DataTable 过滤表达式）
        /// </summary>
        public string WhereCondition { get; set; }

        public int? UserID { get; set; }

        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; ShowUser(); }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; ShowUser(); }
        }

        /// <summary>
        /// 所选员工的数据行
        /// </summary>
        public DataRow UserRow { get; set; }

        /// <summary>
        /// 所选员工
        /// </summary>
        public DKStaffEntity StaffEntity { get; set; }

        public byte PurviewType { get; set; }
        public Color TxtUserBackColor { get; set; }

        private void ShowUser()
        {
            // Either part may be null; e.g. code "S01" with no name shows "S01" after Trim.
            txtValue.Text = ((_userCode ?? string.Empty) + " " + (_userName ?? string.Empty)).Trim();
        }

        /// <summary>
        /// 打开选择画面，选择后设置所选员工
        /// </summary>
        protected override void Search()
        {
            DataTable staff = DataSource ?? CommonModuleProxy.Service.GetAllStaff().Tables[0];
            // An empty WhereCondition keeps all current rows; ToTable gives the chooser a
            // separate, already filtered table.
            DataView view = new DataView(staff, WhereCondition ?? string.Empty, null, DataViewRowState.CurrentRows);
            using (dkSearchForm form = new dkSearchForm("员工", view.ToTable(), "StaffCode", "StaffName", false, null, "StaffID"))
            {
                // A cancel, or an OK with no row chosen, leaves the earlier choice untouched.
                if (form.ShowDialog(this) != DialogResult.OK || form.ChosenRows.Count == 0)
                {
                    return;
                }
                DataRow row = form.ChosenRows[0];
                UserRow = row;
                UserID = Convert.ToInt32(row["StaffID"]);
                // These go through the property setters, so the text box updates.
                UserCode = row["StaffCode"].ToString();
                UserName = row["StaffName"].ToString();
                // StaffStatus and ValueFlag are read from the row, so the candidate table needs
                // those columns; a ValueFlag of 1 becomes true.
                StaffEntity = new DKStaffEntity
                {
                    StaffID = UserID.Value,
                    StaffCode = UserCode,
                    StaffName = UserName,
                    StaffStatus = Convert.ToInt32(row["StaffStatus"]),
                    ValueFlag = Convert.ToInt32(row["ValueFlag"]) == 1
                };
            }
        }
    }
}
