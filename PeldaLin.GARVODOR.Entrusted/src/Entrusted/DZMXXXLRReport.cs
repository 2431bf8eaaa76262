/*
 * Builds a bordered table in code, one row per caption, and fills the value cells from one detail
 * row selected by ID. The row is left-joined to its collector on ID or NSRDZDAH to get the
 * collector name. Item and sub-item codes are looked up to names, and the raw code is shown when
 * no name is found. The ID type is shown by name through codeReflection.
 */
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.WTDZ;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 代征明细信息表：一条代征明细（GARVODOR_WTDZ_DZXXMXLR，按 ID）及其代征人，代码显示为名称（同 WTDZRXX 的登记表）
    /// </summary>
    public class DZMXXXLRReport : XtraReport
    {
        private static readonly string[] captions = { "委托代征人", "纳税人名称", "证照类型", "识别号/证件号", "征收品目", "税目", "应税所得额", "税率", "应纳税额" };
        /// <summary>
        /// valueCells lines up with captions by index. InitializeComponent creates the cells, so it
        /// must run before loadInfo.
        /// </summary>
        private readonly XRTableCell[] valueCells = new XRTableCell[captions.Length];

        public DZMXXXLRReport(string ID)
        {
            InitializeComponent();
            loadInfo(ID);
        }

        private void loadInfo(string ID)
        {
            // Single quotes are doubled because the ID goes inside a quoted SQL literal. A null ID
            // becomes an empty string.
            string id = (ID ?? "").Replace("'", "''");
            DataTable t = DBHandle.Query("select b.*, a.NSRMC DZRMC from GARVODOR_WTDZ_DZXXMXLR b left join GARVODOR_WTDZ_BDZRXXDJ a on (a.ID=b.DZID or a.NSRDZDAH=b.DZID) where b.ID='" + id + "'").Tables[0];
            if (t.Rows.Count == 0)
            {
                // When no row matches, every value cell is left blank.
                foreach (XRTableCell c in valueCells) c.Text = "";
                return;
            }
            DataRow r = t.Rows[0];
            // The lookups match the row's ZSPM against ZSXM_DM and its SM against ZSPM_DM.
            DataTable zsxm = DBHandle.Query("select ZSXM_MC from GARVODOR_WTDZ_DM_ZSXM where ZSXM_DM='" + r["ZSPM"].ToString().Replace("'", "''") + "'").Tables[0];
            DataTable zspm = DBHandle.Query("select ZSPM_MC from GARVODOR_WTDZ_DM_ZSPM where ZSXM_DM='" + r["ZSPM"].ToString().Replace("'", "''")
                + "' and ZSPM_DM='" + r["SM"].ToString().Replace("'", "''") + "'").Tables[0];
            SFZZSETSFZZ[] zzlx = codeReflection.getComboCode("身份证件类型");
            // Values must stay in the same order as captions, because value i goes into the cell
            // next to caption i.
            string[] values = { r["DZRMC"].ToString(), r["NSRMC"].ToString(), codeReflection.getName(zzlx, r["ZZLX"].ToString()), r["SBH"].ToString(),
                zsxm.Rows.Count > 0 ? zsxm.Rows[0][0].ToString() : r["ZSPM"].ToString(), zspm.Rows.Count > 0 ? zspm.Rows[0][0].ToString() : r["SM"].ToString(),
                r["YSSDE"].ToString(), r["SL"].ToString(), r["YNSE"].ToString() };
            for (int i = 0; i < values.Length; i++)
                valueCells[i].Text = values[i];
        }

        /// <summary>
        /// Header height is 40 for the title plus 25 per row: 40 + 25 × 9 = 265 for the nine
        /// captions.
        /// </summary>
        private void InitializeComponent()
        {
            ReportHeaderBand header = new ReportHeaderBand { Height = 40 + 25 * captions.Length, Name = "ReportHeader" };
            XRLabel title = new XRLabel
            {
                Font = new Font("宋体", 14.25F, FontStyle.Bold),
                Location = new Point(0, 0),
                Size = new Size(650, 25),
                Text = "代征明细信息表",
                TextAlignment = TextAlignment.MiddleCenter
            };
            header.Controls.Add(title);
            XRTable table = new XRTable
            {
                Borders = BorderSide.All,
                Font = new Font("宋体", 10.5F),
                Location = new Point(0, 40),
                Size = new Size(650, 25 * captions.Length)
            };
            for (int i = 0; i < captions.Length; i++)
            {
                XRTableRow row = new XRTableRow { Size = new Size(650, 25) };
                XRTableCell caption = new XRTableCell { Location = new Point(0, 0), Size = new Size(150, 25), Text = captions[i] };
                valueCells[i] = new XRTableCell { Location = new Point(150, 0), Size = new Size(500, 25), Name = "cell" + i };
                row.Cells.AddRange(new XRTableCell[] { caption, valueCells[i] });
                table.Rows.Add(row);
            }
            header.Controls.Add(table);
            Bands.Add(header);
        }
    }
}
