/*
 * A work item that creates the declaration wizard view inside its own item collection and shows it
 * in the workspace the caller passes in.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    /// <summary>
    /// 企业所得税申报向导工作项：在工作区中显示申报向导页
    /// </summary>
    public class SubjectWorkItem : WorkItem
    {
        public void Run(IWorkspace tabWorkspace)
        {
            // AddNew builds the view and registers it in this work item's Items, so each call to
            // Run adds another view.
            CICTaxSubjectView view = base.Items.AddNew<CICTaxSubjectView>();
            tabWorkspace.Show(view);
        }
    }
}
