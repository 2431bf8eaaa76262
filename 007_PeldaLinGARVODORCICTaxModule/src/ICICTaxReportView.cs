using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using PeldaLin.GARVODOR.CICOrgan;
using PeldaLin.GARVODOR.CIC.Client.CICBaseData;
using PeldaLin.GARVODOR.CICTaxModule.CICTaxService;
using PeldaLin.GARVODOR.CICPubDBClass;
using PeldaLin.Framework.UI.Controls;
using PeldaLin.Framework.UI.Controls.Report;
using PeldaLin.WorkFlow.Common.UI;
using PeldaLin.GARVODOR.CIC.Common;
using PeldaLin.GARVODOR.CICAccounting.Common;
using PeldaLin.GARVODOR.MessageService.Implement.Service;
using PeldaLin.GARVODOR.BaseApp;
using PeldaLin.GARVODOR.CIC.Common.Utility;
using PeldaLin.DynamicForm.Framework.FormRuleEngine;
using PeldaLin.DynamicForm.Framework.Bussiness.Facades;
using PeldaLin.GARVODOR.CICReport.Common.Constant;
using PeldaLin.GARVODOR.CICReport.Common.CICExtend;
using PeldaLin.GARVODOR.CICTaxModule.Facade;
using PeldaLin.GARVODOR.CICTaxModule.Constant;
using PeldaLin.Framework.Common;


namespace PeldaLin.GARVODOR.CICTaxModule
{
    #region 界面接口部分
    /// <summary>
    /// Screen contract for the tax report view; a presenter works through this interface, so any
    /// implementing form must expose the load event, shared message text and enterprise type.
    /// </summary>
    public interface ICICTaxReportView
    {
        /// <summary>
        /// 界面加载事件
        /// </summary>
        event EventHandler Load;

        /// <summary>
        /// 设置公用消息提示框中的文本内容
        /// </summary>
        string Message { get; set; }

        /// <summary>
        /// 企业类型属性
        /// </summary>
        string EnterpriseType { get; set; }

        /// <summary>
        /// Builds the interface from report items keyed by name; the dictionary supplies every item
        /// the view lays out.
        /// </summary>
        void InitUI(Dictionary<string, ReportItem> dictReport);
    }

    #endregion
}
