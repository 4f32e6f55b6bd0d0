/*
 * Lets the user pick one or more procedures in a dialog and keeps the choice in several
 * properties. Search takes the candidates from DataSource, or else fetches all procedures from the
 * service and keeps those with ValueFlag 1. It marks the IDs already in ProcedureIDS as checked
 * and opens dkSearchForm. After OK, it rebuilds ProcedureIDS and ProcedureName as comma-joined
 * lists and shows the names in the read-only text box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 工序检索框：只读文本框显示所选工序，按钮或回车打开选择画面（SelectMore 时可多选）
    /// </summary>
    public class dkProcedureSearchBox : dkSearchBoxBase
    {
        /// <summary>
        /// 显示的工序名称（多个以","分隔）
        /// </summary>
        public override string Text
        {
            // Text reads and writes the inner text box, not the control's own text.
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        /// <summary>
        /// 候选工序（未设置时从服务取得有效工序）
        /// </summary>
        public DataTable DataSource { get; set; }

        /// <summary>
        /// 选择画面标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 是否可多选
        /// </summary>
        public bool SelectMore { get; set; }

        /// <summary>
        /// 所选工序ID（多个以","分隔；未选择时为 null）
        /// </summary>
        public string ProcedureIDS { get; set; }

        public string ProcedureName { get; set; }
        public int? ProcedureID { get; set; }
        public string ProcedureCode { get; set; }
        public bool IsEnablePurview { get; set; }
        public bool Ispurview { get; set; }
        public string Purview { get; set; }
        public byte PurviewType { get; set; }
        public string ModelType { get; set; }
        public Color TxtGoodsTypeBackColor { get; set; }

        /// <summary>
        /// 打开选择画面，选择后设置所选工序
        /// </summary>
        protected override void Search()
        {
            DataTable procedures = DataSource;
            if (procedures == null)
            {
                procedures = CommonModuleProxy.Service.GetAllProcedure().Tables[0];
                // Filtering through DefaultView and then ToTable yields a new table holding only
                // rows with ValueFlag 1.
                procedures.DefaultView.RowFilter = "ValueFlag = 1";
                procedures = procedures.DefaultView.ToTable();
            }
            // For example, "3,7" pre-checks the rows whose ProcedureID is 3 or 7; the IDs are used
            // only when SelectMore is on.
            ICollection<string> checkedIDs = (ProcedureIDS ?? string.Empty).Split(',');
            using (dkSearchForm form = new dkSearchForm(Title, procedures, "ProcedureCode", "ProcedureName", SelectMore, checkedIDs, "ProcedureID"))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                List<string> ids = new List<string>();
                List<string> names = new List<string>();
                foreach (DataRow row in form.ChosenRows)
                {
                    ids.Add(row["ProcedureID"].ToString());
                    names.Add(row["ProcedureName"].ToString());
                }
                // An OK with nothing chosen sets ProcedureIDS to null and the names to an empty
                // string.
                ProcedureIDS = ids.Count == 0 ? null : string.Join(",", ids.ToArray());
                ProcedureName = string.Join(",", names.ToArray());
                Text = ProcedureName;
                // ProcedureID and ProcedureCode are set only for exactly one choice; for example,
                // IDs "3,7" give a null ProcedureID and an empty code.
                ProcedureID = ids.Count == 1 ? Convert.ToInt32(ids[0]) : (int?)null;
                ProcedureCode = ids.Count == 1 ? form.ChosenRows[0]["ProcedureCode"].ToString() : string.Empty;
            }
        }
    }
}
