/*
 * Builds a window that lists every TableName member whose name starts with T050, showing each
 * table's fill or filing state, the permission from the business status service, and export
 * buttons for the period. InitStatus runs on Load and again after each table's detail dialog
 * closes, so the header and list reflect the latest saved state. InitStatus also sets the period
 * field that both export handlers read, so exporting depends on it having run first. Both export
 * buttons are enabled only when the service reports any data at all.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BizStatusSrv;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.PTFrameWork.MainNavControl.FormNavigation
{
    /// <summary>
    /// 个人所得税（代扣代缴）当月申报表导航：T05001–T05018 各表的填写和申报状态、申报业务状态服务给出的可用操作，
    /// 双击一张表打开其明细录入（FrmPTDisplay），以及按所属期导出文本（ZIP）和 XML 申报数据
    /// </summary>
    public class WorkViewControl : Form
    {
        private readonly ListView lvTables = new ListView();
        private readonly Label lblState = new Label();
        private readonly Button btnExportZip = new Button();
        private readonly Button btnExportXml = new Button();
        /// <summary>
        /// Set by InitStatus from SysInfo's year and month; null until the form has loaded, and
        /// both export handlers dereference it.
        /// </summary>
        private TaxationPeriod period;

        public WorkViewControl()
        {
            Text = "个人所得税（代扣代缴）申报";
            Size = new System.Drawing.Size(720, 560);
            StartPosition = FormStartPosition.CenterScreen;
            lblState.Dock = DockStyle.Top;
            lblState.Height = 40;
            lvTables.Dock = DockStyle.Fill;
            lvTables.View = View.Details;
            lvTables.FullRowSelect = true;
            lvTables.Columns.Add("表号", 90);
            lvTables.Columns.Add("申报表", 360);
            lvTables.Columns.Add("状态", 100);
            lvTables.ItemActivate += new EventHandler(lvTables_ItemActivate);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            btnExportZip.Text = "导出文本(ZIP)";
            btnExportZip.SetBounds(380, 8, 150, 28);
            btnExportZip.Click += new EventHandler(btnExportZip_Click);
            btnExportXml.Text = "导出XML";
            btnExportXml.SetBounds(540, 8, 150, 28);
            btnExportXml.Click += new EventHandler(btnExportXml_Click);
            buttons.Controls.AddRange(new Control[] { btnExportZip, btnExportXml });
            // WinForms docks the last-added control first, so the top label and bottom panel take
            // their space before the list, which is added first and fills only what remains.
            Controls.Add(lvTables);
            Controls.Add(buttons);
            Controls.Add(lblState);
            // Deferring InitStatus to Load means the status service is only queried when the
            // window is actually shown.
            Load += delegate { InitStatus(); };
        }

        /// <summary>当月各表的状态和申报业务允许的操作</summary>
        public void InitStatus()
        {
            string year = SysInfo.GSSKSSYear, month = SysInfo.GSSKSSMonth;
            // int.Parse throws if the SysInfo year or month is empty or not numeric.
            period = TaxInfo.GetCurrentMonth(int.Parse(year), int.Parse(month));
            BizStatusService biz = Singleton<BizStatusService>.Instance;
            biz.GetPCLSH();
            int msg;
            // Only ReadOnly is told apart; every other permitted action is shown as editable.
            PTPermitAction action = biz.RequestActions(RequestAction.OpenPtData, out msg);
            lblState.Text = "所属期：" + year + "年" + month + "月    申报状态：" + (biz.GetPTState() == PTState.Apply ? "已申报" : "未申报")
                + "    " + (action == PTPermitAction.ReadOnly ? "申报表只读" : "申报表可编辑");
            btnExportZip.Enabled = btnExportXml.Enabled = biz.IsHaveData();
            lvTables.Items.Clear();
            // Enum.GetValues yields members in value order, and the name-prefix filter keeps only
            // the T050xx tables.
            foreach (TableName tn in Enum.GetValues(typeof(TableName)))
            {
                if (!tn.ToString().StartsWith("T050")) continue;
                // The enum name and "not filled" are defaults that stay if either lookup below
                // throws.
                string name = tn.ToString(), state = "[未填写]";
                try
                {
                    name = new TableInfo(tn).GetTableFullName();
                }
                catch (Exception)
                {
                }
                try
                {
                    // The second argument is true only for T05004. The text depends on the whole
                    // period's state, so every filled table shows as filed once the period is
                    // applied.
                    if (biz.IsHaveData(tn.ToString(), tn == TableName.T05004))
                        state = biz.GetPTState() == PTState.Apply ? "[已申报]" : "[已填写]";
                }
                catch (Exception)
                {
                }
                // The enum value is kept in Tag so activation can open the right table without
                // parsing the row text.
                lvTables.Items.Add(new ListViewItem(new string[] { tn.ToString(), name, state }) { Tag = tn });
            }
        }

        // 双击（或回车）一张表：打开它的明细录入，关闭后刷新各表状态
        private void lvTables_ItemActivate(object sender, EventArgs e)
        {
            // ItemActivate can fire with no selected row; nothing opens in that case.
            if (lvTables.SelectedItems.Count == 0)
                return;
            using (FrmPTDisplay frm = new FrmPTDisplay((TableName)lvTables.SelectedItems[0].Tag))
                frm.ShowDialog(this);
            // Always refreshes after the dialog closes, whether or not anything was changed.
            InitStatus();
        }

        private void btnExportZip_Click(object sender, EventArgs e)
        {
            new GsExportToTxt().ExportToZip(period.StartDate.ToString("yyyy-MM-dd"), period.EndDate.ToString("yyyy-MM-dd"));
        }

        private void btnExportXml_Click(object sender, EventArgs e)
        {
            string xml;
            // On a false return, no file is written and no message is shown.
            if (!new GsExportToXml().ExportToXml(period.StartDate.ToString("yyyy-MM-dd"), period.EndDate.ToString("yyyy-MM-dd"), out xml))
                return;
            // The Export folder sits beside the startup folder; CreateDirectory does nothing if it
            // already exists.
            string dir = Path.Combine(Path.Combine(Application.StartupPath, ".."), "Export");
            Directory.CreateDirectory(dir);
            // The name is the taxpayer ID, an underscore, the period's start month as six digits,
            // then "_GS.xml".
            string file = Path.Combine(dir, SysInfo.CurrentNSRSBH + "_" + period.StartDate.ToString("yyyyMM") + "_GS.xml");
            // ExportToXml gives the upload's blocks (taxpayers, details, summary) one after another: the file holds them under one root
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"gb2312\"?>\r\n<GSSB>\r\n" + xml + "</GSSB>\r\n", System.Text.Encoding.GetEncoding("gb2312"));
            MessageBox.Show("申报数据已导出到：" + Path.GetFullPath(file), "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
