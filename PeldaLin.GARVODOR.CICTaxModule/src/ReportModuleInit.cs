/*
 * The Composite UI framework calls this class to start the tax module. The framework injects the
 * work item catalog and the parent work item through the ServiceDependency setters before Load
 * runs. Load applies the shared configuration, then adds a report or subject work item depending
 * on the parent's runtime type name and runs it in the parent's tabWorkspace1.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    public class ReportModuleInit : ModuleInit
    {

        IWorkItemTypeCatalogService myCatalogService;
        /// <summary>
        /// wKIT模块启动必须使用ServiceDependency定义CAB工厂对象
        /// </summary>
        [ServiceDependency]
        public IWorkItemTypeCatalogService myWorkItemCatalog
        {
            set { myCatalogService = value; }
        }

        WorkItem parentWorkItem;

        /// <summary>
        /// 主模块定义的工作项对象（父对象）
        /// </summary>
        [ServiceDependency]
        public WorkItem ParentWorkItem
        {
            set { parentWorkItem = value; }
        }


        public override void Load()
        {
            base.Load();
            Initialize.InitializeConfig();
            string a = parentWorkItem.GetType().Name;
            // Type names are compared exactly, and a parent of any other type gets no child work
            // item.
            if (a.Equals("ShellReportWorkItem"))
            {
                ReportWorkItem workItem = parentWorkItem.WorkItems.AddNew<ReportWorkItem>();
                workItem.Run(parentWorkItem.Workspaces["tabWorkspace1"]);
            }
            else if (a.Equals("ShellSubjectWorkItem"))
            {
                SubjectWorkItem workItem = parentWorkItem.WorkItems.AddNew<SubjectWorkItem>();
                workItem.Run(parentWorkItem.Workspaces["tabWorkspace1"]);
            }

        }
    }
}
