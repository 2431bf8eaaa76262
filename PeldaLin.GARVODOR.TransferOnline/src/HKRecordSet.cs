/*
 * Turns one DataRow from a transfer result table into a read-only record. The constructor copies
 * and interprets the columns once, and the properties only return the stored values. Optional
 * columns are read inside empty try/catch blocks, so a missing column (the DataRow name indexer
 * throws ArgumentException) leaves that field at its default. A success flag is derived from
 * RTNCODE and then from SPJYZT, and that flag decides whether XTSPHM is kept as the ticket number
 * or as the error text.
 */
using System.Data;

namespace PeldaLin.GARVODOR.TransferOnline
{
    /// <summary>
    /// 划款记录集
    /// </summary>
    public class HKRecordSet
    {
        #region 变量定义

        private string zsxmdm;
        private string zspmdm;
        private string spjyzt;
        /// <summary>
        /// Defaults to false, so a row with neither an RTNCODE nor an SPJYZT column counts as
        /// failed.
        /// </summary>
        private bool succstate;
        private string sphm;
        private string errmsg;
        private decimal se;
        private string kksj;
        private string sssqq;
        private string sssqz;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dtrow"></param>
        public HKRecordSet(DataRow dtrow)
        {
            zsxmdm = dtrow["ZSXM_DM"].ToString();
            zspmdm = dtrow["ZSPM_DM"].ToString();
            try
            {
                if (dtrow["RTNCODE"].ToString() == "000")
                {
                    succstate = true;
                }
                else succstate = false;
            }
            catch { }
            // Runs after the RTNCODE check and overwrites its result whenever SPJYZT exists, so
            // RTNCODE "000" with SPJYZT "10" ends false. If SPJYZT is missing, the indexer throws
            // before any assignment, so spjyzt stays null and the RTNCODE result stands.
            try
            {
                spjyzt = dtrow["SPJYZT"].ToString();
                if (dtrow["SPJYZT"].ToString() == "20")
                {
                    succstate = true;
                }
                else succstate = false;
            }
            catch { }

            // XTSPHM fills exactly one of sphm and errmsg and the other stays null, so callers
            // read XTSPHM or RTNERRMSG according to SuccState.
            if (succstate)
            {
                sphm = dtrow["XTSPHM"].ToString();
            }
            else
            {
                errmsg = dtrow["XTSPHM"].ToString();
            }
            // Unlike the optional columns, SE must exist and hold text that decimal.Parse accepts
            // under the current culture; otherwise the constructor throws.
            se = decimal.Parse(dtrow["SE"].ToString());
            try
            {
                kksj = dtrow["KKSJ"].ToString();
            }
            catch { }
            // When KPSJ exists, its value replaces whatever KKSJ gave, so the KKSJ text is kept
            // only for rows without a KPSJ column.
            try
            {
                kksj = dtrow["KPSJ"].ToString();
            }
            catch { }
            sssqq = dtrow["SSSQ_Q"].ToString();
            sssqz = dtrow["SSSQ_Z"].ToString();

        }

        #endregion

        #region 属性
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string ZSXM_DM
        {
            get
            {
                return zsxmdm;
            }
        }

        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string ZSPM_DM
        {
            get
            {
                return zspmdm;
            }
        }

        /// <summary>
        /// 审批状态
        /// </summary>
        public string SPJYZT
        {
            get
            {
                return spjyzt;
            }
        }

        /// <summary>
        /// 成功状态
        /// </summary>
        public bool SuccState
        {
            get
            {
                return succstate;
            }
        }

        /// <summary>
        /// 税票号码
        /// </summary>
        public string XTSPHM
        {
            get
            {
                return sphm;
            }
        }
        /// <summary>
        /// 错误原因
        /// </summary>
        public string RTNERRMSG
        {
            get
            {
                return errmsg;
            }
        }

        /// <summary>
        /// 申报税额
        /// </summary>
        public decimal SE
        {
            get
            {
                return se;
            }
        }

        /// <summary>
        /// 开始金库时间
        /// </summary>
        public string KKSJ
        {
            get
            {
                return kksj;
            }
        }

        /// <summary>
        /// 所属时期起
        /// </summary>
        public string SSSQ_Q
        {
            get
            {
                return sssqq;
            }
        }

        /// <summary>
        /// 所属时期止
        /// </summary>
        public string SSSQ_Z
        {
            get
            {
                return sssqz;
            }
        }
        #endregion
    }
}
