/*
 * Lists annual corporate income tax report items as links and opens a modal form for the one
 * clicked. InitUI first drops the links from any earlier call, then adds one LinkLabel per
 * dictionary value, keeping the item in the link's Tag and the link in item.Control. A click reads
 * the item back from Tag, builds its form by type name and shows it as a dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    /// <summary>
    /// 企业所得税年度申报表列表界面：每张附表一个链接，点击按其输入界面名称打开报表
    /// </summary>
    public class CICTaxReportView : UserControl, ICICTaxReportView
    {
        private Label lblMessage = new Label();
        private string enterpriseType;

        public CICTaxReportView()
        {
            this.Name = "CICTaxReportView";
            this.Text = "企业所得税年度申报";
            this.AutoScroll = true;
            lblMessage.AutoSize = true;
            lblMessage.Location = new Point(20, 10);
            this.Controls.Add(lblMessage);
        }

        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        public string EnterpriseType
        {
            get { return enterpriseType; }
            set { enterpriseType = value; }
        }

        public void InitUI(Dictionary<string, ReportItem> dictReport)
        {
            this.SuspendLayout();
            // Copied into a list first, because removing controls while enumerating Controls would
            // change the collection being iterated.
            foreach (ReportItem item in new List<ReportItem>(GetItems()))
            {
                this.Controls.Remove(item.Control);
                item.Control.Dispose();
            }
            // Starts below the message label at y=10; with a 28-pixel step the third link sits at
            // 40+2*28=96.
            int top = 40;
            foreach (ReportItem item in dictReport.Values)
            {
                LinkLabel lnk = new LinkLabel();
                lnk.Name = "lnk" + item.ReportCode;
                lnk.Text = item.ReportName;
                lnk.AutoSize = true;
                lnk.Location = new Point(40, top);
                lnk.Tag = item;
                lnk.LinkClicked += new LinkLabelLinkClickedEventHandler(ReportLink_Click);
                item.Control = lnk;
                this.Controls.Add(lnk);
                top += 28;
            }
            this.ResumeLayout();
        }

        private IEnumerable<ReportItem> GetItems()
        {
            foreach (Control c in this.Controls)
            {
                if (c.Tag is ReportItem)
                    yield return (ReportItem)c.Tag;
            }
        }

        /// <summary>
        /// 按报表项的输入界面名称（类型名）创建报表界面，以报表编码为参数
        /// </summary>
        public Form OpenReport(ReportItem item)
        {
            // Passing true makes an unresolvable type name throw instead of returning null.
            Type type = Type.GetType(item.ExecFormName, true);
            // The target form needs a constructor accepting the report code as its single
            // argument.
            return (Form)Activator.CreateInstance(type, item.ReportCode);
        }

        private void ReportLink_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (Form form = OpenReport((ReportItem)((Control)sender).Tag))
            {
                // Owned by the hosting form, and the using block disposes the dialog once it
                // closes.
                form.ShowDialog(this.FindForm());
            }
        }
    }
}
