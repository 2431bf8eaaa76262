/*
 * Two report forms that run the income-tax configuration setup before their base report form is
 * constructed, passing the report code through unchanged.
 */
namespace PeldaLin.GARVODOR.CICTaxModule
{
    /// <summary>
    /// 工作台菜单的年度申报表生成：如模块其他入口（年度纳税申报表、申报向导、台账）一样先初始化所得税配置，再打开报表
    /// </summary>
    public class CICTaxReportForm : Report.ReportForm
    {
        public CICTaxReportForm(string cRepCode, bool bCaluMV) : base(InitializeConfig(cRepCode), bCaluMV)
        {
        }

        /// <summary>
        /// Placed in the base-constructor argument list because that is the only place code can run
        /// before the base constructor does.
        /// </summary>
        internal static string InitializeConfig(string cRepCode)
        {
            Initialize.InitializeConfig();
            return cRepCode;
        }
    }

    /// <summary>
    /// 工作台菜单的报表录入（税前弥补亏损明细表）：先初始化所得税配置，再打开录入界面
    /// </summary>
    public class CICTaxReportInputForm : Report.ReportInputForm
    {
        public CICTaxReportInputForm(string cRepCode) : base(CICTaxReportForm.InitializeConfig(cRepCode))
        {
        }
    }
}
