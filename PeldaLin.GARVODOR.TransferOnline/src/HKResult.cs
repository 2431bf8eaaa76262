/*
 * Holds the outcome of one transfer as plain read/write properties: a success flag, a result
 * message, an error message, the amount and two item codes. The setters store values without
 * checks, and until they are set the fields keep false, null and zero.
 */
namespace PeldaLin.GARVODOR.TransferOnline
{
    /// <summary>
    /// 划款返回结果
    /// </summary>
    class HKResult
    {
        #region 构造函数

        public HKResult()
        {
        }
        #endregion

        #region 属性

        /// <summary>
        /// 划款是否成功
        /// </summary>
        public bool HKCG
        {
            get
            {
                return hkcg;
            }
            set
            {
                hkcg = value;
            }
        }
        /// <summary>
        /// 返回消息
        /// </summary>
        public string ResultMessage
        {
            get
            {
                return resulmessage;
            }
            set
            {
                resulmessage = value;
            }
        }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string Errmsg
        {
            get
            {
                return errmsg;
            }
            set
            {
                errmsg = value;
            }
        }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal SE
        {
            get
            {
                return se;
            }
            set
            {
                se = value;
            }
        }

        /// <summary>
        /// 征收项目
        /// </summary>
        public string SZDM
        {
            get
            {
                return szdm;
            }
            set
            {
                szdm = value;
            }
        }

        /// <summary>
        /// 征收子目
        /// </summary>
        public string SMDM
        {
            get
            {
                return smdm;
            }
            set
            {
                smdm = value;
            }
        }

        #endregion

        #region 变量

        /// <summary>
        /// The constructor does not set this, so a new instance reports failure until a caller
        /// assigns true.
        /// </summary>
        private bool hkcg;

        /// <summary>
        /// ResultMessage and Errmsg use separate fields, so setting one leaves the other as it was.
        /// </summary>
        private string resulmessage;

        private string errmsg;

        private decimal se;

        private string szdm;

        private string smdm;

        #endregion
    }
}
