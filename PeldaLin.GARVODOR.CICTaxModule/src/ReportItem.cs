/*
 * Describes one report entry by its name, its code and the type name of the input form to open for
 * it, all fixed in the constructor. Only Control can change after construction, which lets a
 * caller attach the control created for the report.
 */
namespace PeldaLin.GARVODOR.CICTaxModule
{
    /// <summary>
    /// 报表item
    /// </summary>
    public sealed class ReportItem
    {
        public ReportItem(string reportName, string reportCode, string execFormName)
        {
            this.reportName = reportName;
            this.reportCode = reportCode;
            this.execFormName = execFormName;
        }

        string reportName;
        /// <summary>
        /// 报表名称
        /// </summary>
        public string ReportName
        {
            get { return reportName; }
        }

        string reportCode;
        /// <summary>
        /// 报表编码
        /// </summary>
        public string ReportCode
        {
            get { return reportCode; }
        }

        string execFormName;
        /// <summary>
        /// 输入界面名称
        /// </summary>
        public string ExecFormName
        {
            get { return execFormName; }
        }

        System.Windows.Forms.Control control;
        /// <summary>
        /// 控制
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            get { return control; }
            set { control = value; }
        }  
    }
}
