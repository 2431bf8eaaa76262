/*
 * Builds the list of tax report forms a view offers, based on the enterprise's accounting system
 * code. The constructor subscribes to the view's Load event, and nothing else happens until that
 * event fires. On load the presenter derives an enterprise type code and stores it on the view,
 * fills a code-keyed dictionary of ReportItem entries, and hands the dictionary to view.InitUI.
 * The type set in InitializeConfig decides which entries InitializeReport adds, so the two must
 * run in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    public class ReportPresenter
    {
        ICICTaxReportView view;

        //表格列表
        Dictionary<string, ReportItem> dictReport;

        public ReportPresenter(ICICTaxReportView view)
        {
            this.view = view;
            // Because the subscription happens in the constructor, the presenter must be created
            // before the view raises Load; the subscription also keeps the presenter reachable for
            // as long as the view lives.
            view.Load += new EventHandler(view_Load);
        }

        void view_Load(object sender, EventArgs e)
        {
            // A new dictionary on each Load keeps a repeated Load from throwing on duplicate keys
            // in Add.
            dictReport = new Dictionary<string, ReportItem>();

            InitializeConfig();
            // This adds two type-specific reports (income and cost detail) and then ten reports
            // shared by every type, so the dictionary always ends with twelve entries. Type 20,
            // for instance, gets 21001404 and 21001407. All entries name the same input form type
            // and differ only in name and code.
            InitializeReport();

            // InitUI receives the finished dictionary, with EnterpriseType already set on the
            // view.
            view.InitUI(dictReport);
        }

        /// <summary>
        /// 加载条件约束
        /// </summary>
        private void InitializeConfig()
        {
            //企业类型
            if (PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 1 || PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 2 ||
                PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 6)
            {
                // Codes 1, 2 and 6 map to type 10 and code 3 maps to 20; every other value,
                // including 0, falls to 30, so code 4 yields 30.
                view.EnterpriseType = "10";
            }
            else if (PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.QYSDS_KJZD == 3)
            {
                view.EnterpriseType = "20";
            }
            else
            {
                view.EnterpriseType = "30";
            }

            // AccPeriod is set again here so that the annual period holds whenever this view
            // loads, not only after the module starts.
            JalraDex.Data.ApplicationConfig.AccPeriod = "-1";      //-1期间为年度
        }

        /// <summary>
        /// 初始化报表列表数据
        /// </summary>
        void InitializeReport()
        {

            // 生产企业
            if (view.EnterpriseType == "10")
            {
                // 21001402	收入明细表（附表一[1]）
                dictReport.Add("21001402", new ReportItem("收入明细表（附表一[1]）", "21001402", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            }

            // 金融保险企业（含小额贷款公司）
            if (view.EnterpriseType == "30")
            {
                //21001403	金融企业收入明细表（附表一[2]）
                dictReport.Add("21001403", new ReportItem("金融企业收入明细表（附表一[2]）", "21001403", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            }

            // 事业单位
            if (view.EnterpriseType == "20")
            {
                //21001404	事业单位社会团体民办非企业单位收入明细表（附表一[3]）
                dictReport.Add("21001404", new ReportItem("事业单位社会团体民办非企业单位收入明细表（附表一[3]）", "21001404", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            }

            // 生产企业
            if (view.EnterpriseType == "10")
            {
                // 21001405	成本费用明细表（附表二[1]）
                dictReport.Add("21001405", new ReportItem("成本费用明细表（附表二[1]）", "21001405", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            }

            // 金融保险企业（含小额贷款公司）
            if (view.EnterpriseType == "30")
            {
                //21001406	金融企业成本费用明细表（附表二[2]）
                dictReport.Add("21001406", new ReportItem("金融企业成本费用明细表（附表二[2]）", "21001406", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            }

            // 事业单位
            if (view.EnterpriseType == "20")
            {
                //21001407	事业单位社会团体民办非企业单位支出明细表（附表二[3]）
                dictReport.Add("21001407", new ReportItem("事业单位社会团体民办非企业单位支出明细表（附表二[3]）", "21001407", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            }


            // 21001410	税收优惠明细表（附表五）
            dictReport.Add("21001410", new ReportItem("税收优惠明细表（附表五）", "21001410", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            // 21001411	境外所得税抵免计算明细表（附表六）
            dictReport.Add("21001411", new ReportItem("境外所得税抵免计算明细表（附表六）", "21001411", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            // 21001412	以公允价值计量资产纳税调整表（附表七）
            dictReport.Add("21001412", new ReportItem("以公允价值计量资产纳税调整表（附表七）", "21001412", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            // 21001413	广告费和业务宣传费跨年度纳税调整表（附表八）
            dictReport.Add("21001413", new ReportItem("广告费和业务宣传费跨年度纳税调整表（附表八）", "21001413", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            // 21001414	资产折旧、摊销纳税调整表（附表九）
            dictReport.Add("21001414", new ReportItem("资产折旧、摊销纳税调整表（附表九）", "21001414", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            // 21001415	资产减值准备项目调整明细表（附表十）
            dictReport.Add("21001415", new ReportItem("资产减值准备项目调整明细表（附表十）", "21001415", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            // 21001416	长期股权投资所得（损失）明细表（附表十一）
            dictReport.Add("21001416", new ReportItem("长期股权投资所得（损失）明细表（附表十一）", "21001416", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            // 21001409	税前弥补亏损明细表（附表四）
            dictReport.Add("21001409", new ReportItem("税前弥补亏损明细表（附表四）", "21001409", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            // 21001408	纳税调整项目明细表（附表三）
            dictReport.Add("21001408", new ReportItem("纳税调整项目明细表（附表三）", "21001408", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
            // 21001401	企业所得税年度纳税（汇算）申报表（A类）主表
            dictReport.Add("21001401", new ReportItem("企业所得税年度纳税（汇算）申报表（A类）主表", "21001401", @"Report.ReportInputForm, CICReport, Culture=neutral, PublicKeyToken=null"));
            
        }
    }

}
