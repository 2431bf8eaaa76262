namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// 可进行的电子交易操作
    /// </summary>
    public class EnableOper
    {
        /// <summary>
        /// 日期字符串
        /// </summary>
        private string dateStr;
        /// <summary>
        /// 操作
        /// </summary>
        private OperType operType;
        /// <summary>
        /// 次数
        /// </summary>
        private int serNo;
        /// <summary>
        /// 批次
        /// </summary>
        private string pclsh;

        /// <summary>
        /// 构造可操作
        /// </summary>
        /// <param name="dateStr">日期串</param>
        /// <param name="operType">操作类型</param>
        /// <param name="serNo">次数</param>
        /// <param name="pclsh">批次</param>
        public EnableOper(string dateStr, OperType operType, int serNo,string pclsh)
        {
            // The values are fixed at construction; the class exposes getters only, so an
            // operation never changes after it is built.
            this.dateStr = dateStr;
            this.operType = operType;
            this.serNo = serNo;
            this.pclsh = pclsh;
        }

        /// <summary>
        /// 获取日期字符串
        /// </summary>
        public string DateString
        {
            get { return dateStr; }
        }

        /// <summary>
        /// 获取操作类型
        /// </summary>
        public OperType OperType
        {
            get { return operType; }
        }

        /// <summary>
        /// Submission number within the month; zero when there is no filing history at all.
        /// </summary>
        public int SerNo
        {
            get { return serNo; }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        public string PCLSH
        {
            // Batch number copied from the submission node, "0" when there is no history.
            get { return pclsh; }
        }
    }
}
