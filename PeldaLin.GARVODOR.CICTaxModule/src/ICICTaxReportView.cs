using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
//using PeldaLin.GARVODOR.CICOrgan; (declared nowhere)
//using PeldaLin.GARVODOR.CIC.Client.CICBaseData; (declared nowhere)
//using PeldaLin.GARVODOR.CICTaxModule.CICTaxService; (declared nowhere)
//using PeldaLin.GARVODOR.CICPubDBClass; (declared nowhere)
//using PeldaLin.Framework.UI.Controls; (declared nowhere)
//using PeldaLin.Framework.UI.Controls.Report; (declared nowhere)
//using PeldaLin.WorkFlow.Common.UI; (declared nowhere)
//using PeldaLin.GARVODOR.CIC.Common; (declared nowhere)
//using PeldaLin.GARVODOR.CICAccounting.Common; (declared nowhere)
//using PeldaLin.GARVODOR.MessageService.Implement.Service; (declared nowhere)
//using PeldaLin.GARVODOR.BaseApp; (declared nowhere)
//using PeldaLin.GARVODOR.CIC.Common.Utility; (declared nowhere)
//using PeldaLin.DynamicForm.Framework.FormRuleEngine; (declared nowhere)
//using PeldaLin.DynamicForm.Framework.Bussiness.Facades; (declared nowhere)
//using PeldaLin.GARVODOR.CICReport.Common.Constant; (declared nowhere)
//using PeldaLin.GARVODOR.CICReport.Common.CICExtend; (declared nowhere)
//using PeldaLin.GARVODOR.CICTaxModule.Facade; (declared nowhere)
//using PeldaLin.GARVODOR.CICTaxModule.Constant; (declared nowhere)
//using PeldaLin.Framework.Common; (declared nowhere)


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
