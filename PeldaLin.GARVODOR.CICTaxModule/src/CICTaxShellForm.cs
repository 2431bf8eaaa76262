/*
 * Hosts the income-tax module in the workbench. The constructor builds a tab workspace that fills
 * the form and picks the root work item type from the shell argument. It then registers the
 * workspace on that work item and adds and loads ReportModuleInit on it. The two WorkItem
 * subclasses have no members and differ only in type. Workspace returns the same tab control that
 * the work item holds.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    /// <summary>主程序报表工作项：模块据其类型名加载年度申报表列表</summary>
    public class ShellReportWorkItem : WorkItem
    {
    }

    /// <summary>主程序申报工作项：模块据其类型名加载申报向导页</summary>
    public class ShellSubjectWorkItem : WorkItem
    {
    }

    /// <summary>
    /// 工作台中的所得税模块窗口：建立主工作项及其工作区 tabWorkspace1，加载 ReportModuleInit
    /// </summary>
    [PlugRedenType(PlugRedenType.MDI)]
    public class CICTaxShellForm : Form
    {
        private TabWorkspace tabWorkspace1 = new TabWorkspace();
        private WorkItem shellWorkItem;

        /// <param name="shell">主工作项："Report"（年度申报表）或 "Subject"（申报向导）</param>
        public CICTaxShellForm(string shell)
        {
            this.SuspendLayout();
            this.Name = "CICTaxShellForm";
            this.Text = "企业所得税";
            // Scaled with the font as its pages are (the guide page is laid out 814x546 for a 6x12 font), so they fit inside.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 574);
            tabWorkspace1.Name = "tabWorkspace1";
            tabWorkspace1.Dock = DockStyle.Fill;
            this.Controls.Add(tabWorkspace1);
            this.ResumeLayout(false);
            // Only the exact string "Subject" selects the guide work item. Any other value,
            // including null or different casing, gets the report work item.
            shellWorkItem = shell == "Subject" ? (WorkItem)new ShellSubjectWorkItem() : new ShellReportWorkItem();
            // The workspace is registered before ReportModuleInit is added and loaded, so it is
            // already in the work item's collection under this name when Load runs.
            shellWorkItem.Workspaces.Add(tabWorkspace1, "tabWorkspace1");
            shellWorkItem.Items.AddNew<ReportModuleInit>().Load();
        }

        public TabWorkspace Workspace
        {
            get { return tabWorkspace1; }
        }
    }
}
