/*
 * Creates the tax report view inside this work item and attaches a presenter before showing it, so
 * the presenter's Load handler is in place. It then shows the view in the given workspace.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    public class ReportWorkItem:WorkItem
    {
        //增加presenter层代码
        public void Run(IWorkspace tabWorkspace)
        {
            ICICTaxReportView view = base.Items.AddNew<CICTaxReportView>();
            new ReportPresenter(view);
            tabWorkspace.Show(view);
        }
    }
}
